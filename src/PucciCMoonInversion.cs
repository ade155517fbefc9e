/*
 * Defines a rare card that raises knockback, damage and health as multipliers in SetupStats, with
 * matching display lines in GetStats.
 */
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class PucciCMoonInversion : AnimeCardBase
    {
        protected override string GetTitle() => "Pucci: C-Moon Gravitation";

        protected override string GetDescription() =>
            "Make the player the center of gravitational repulsion, deflecting bullets.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.PoisonGreen;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The 2.50 factor more than doubles knockback and is shown as +150%.
            gun.knockback *= 2.50f;
            gun.damage *= 1.40f;
            // With a factor of 1.40, 100 health becomes 140, listed as +40%.
            statModifiers.health *= 1.40f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Knockback", "+150%"),
            Stat(true, "Damage", "+40%"),
            Stat(true, "Health", "+40%")
        };
    }
}
