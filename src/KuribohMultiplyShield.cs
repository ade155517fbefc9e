/*
 * Defensive card that multiplies the holder's health and shortens block cooldown, with no change
 * to the gun.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class KuribohMultiplyShield : AnimeCardBase
    {
        protected override string GetTitle() => "Kuriboh: Multiply Defense";
        protected override string GetDescription() => "Thousands of fluffy Kuriboh shield against direct damage and absorb incoming impact.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A factor of 1.65 shows as +65% health. A cdMultiplier of 0.85 shows as -15%
            // cooldown, and two copies give 0.85 × 0.85 ≈ 0.72.
            statModifiers.health *= 1.65f;
            block.cdMultiplier *= 0.85f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Health", "+65%"),
            Stat(true, "Block Cooldown", "-15%")
        };
    }
}
