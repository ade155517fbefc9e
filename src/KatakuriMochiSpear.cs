/*
 * Defines a rare card whose SetupStats multiplies movement speed on the stat modifiers, and damage
 * and bullet speed on the Gun. GetStats repeats those three changes as fixed text.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class KatakuriMochiSpear : AnimeCardBase
    {
        protected override string GetTitle() { return "Katakuri: Mochi Mogura"; }
        protected override string GetDescription() { return "Future sight predicting all danger; thrusts Mogura trident with spiraling force."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DefensiveBlue; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.3f;
            // Each factor multiplies the current value, so with 1.65 a damage of 20 becomes 33,
            // which is shown as +65%.
            gun.damage *= 1.65f;
            gun.projectileSpeed *= 1.45f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Move Speed", "+30%"), Stat(true, "Damage", "+65%"), Stat(true, "Bullet Speed", "+45%") };
    }
}
