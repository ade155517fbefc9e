/*
 * Builds an uncommon card that adds bounces and scales bullet speed and damage on the Gun passed
 * to SetupStats. GetStats returns fixed strings describing those changes.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class DoflamingoBirdcage : AnimeCardBase
    {
        protected override string GetTitle() { return "Doflamingo: Razor Birdcage"; }
        protected override string GetDescription() { return "Impenetrable razor puppet strings constricting the battlefield arena."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.MagicPink; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // This is an additive count of three more reflections per card rather than a
            // percentage, so it is shown as +3 and not as a factor.
            gun.reflects += 3;
            gun.projectileSpeed *= 1.35f;
            gun.damage *= 1.25f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Bounces", "+3"), Stat(true, "Bullet Speed", "+35%"), Stat(true, "Damage", "+25%") };
    }
}
