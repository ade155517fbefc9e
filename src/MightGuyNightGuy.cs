/*
 * Sets up a rare card that triples damage and boosts movement speed and bullet size, while cutting
 * health by a quarter. GetStats lists three gains and the health cost.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class MightGuyNightGuy : AnimeCardBase
    {
        protected override string GetTitle() { return "Guy: Night Guy Dragon"; }
        protected override string GetDescription() { return "Bend space itself with red steam dragon kick of pure mortal taijutsu."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 3.0f;
            statModifiers.movementSpeed *= 1.6f;
            gun.size *= 1.8f;
            // This is the only factor below 1 here: a health of 100 becomes 75, which is why
            // GetStats shows it as -25% with a false first argument.
            statModifiers.health *= 0.75f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Damage", "+200%"), Stat(true, "Move Speed", "+60%"), Stat(true, "Bullet Size", "+80%"), Stat(false, "Health", "-25%") };
    }
}
