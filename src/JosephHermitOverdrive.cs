/*
 * Defines an uncommon card that raises damage and knockback and shortens block cooldown, all as
 * multipliers in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class JosephHermitOverdrive : AnimeCardBase
    {
        protected override string GetTitle() => "Joseph: Hermit Purple Hamon";

        protected override string GetDescription() =>
            "Thorny purple vines conducting sunlight yellow Hamon energy shocks.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.35f;
            // The 1.90 factor nearly doubles knockback and is listed as +90%.
            gun.knockback *= 1.90f;
            // A factor below 1 shortens the cooldown; 0.85 appears as -15%, so a 4-second cooldown
            // becomes 3.4 seconds.
            block.cdMultiplier *= 0.85f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+35%"),
            Stat(true, "Knockback", "+90%"),
            Stat(true, "Block Cooldown", "-15%")
        };
    }
}
