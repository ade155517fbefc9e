/*
 * Common card that multiplies the gun's damage, bullet size and knockback. GetStats shows each
 * factor as a percent, so 1.45 appears as +45%.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class AkiFoxDevilKon : AnimeCardBase
    {
        protected override string GetTitle() => "Aki: Fox Devil 'Kon'";
        protected override string GetDescription() => "Make the fox hand sign: the giant Fox Devil bites down on opponents in your aim.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.NatureBrown;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Each factor multiplies whatever the stat already holds, so taking the card twice
            // compounds: damage becomes 1.45 × 1.45 ≈ 2.10, about +110% and not +90%.
            gun.damage *= 1.45f;
            gun.size *= 1.6f;
            gun.knockback *= 1.8f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Fox Jaw Damage", "+45%"),
            Stat(true, "Jaw Size", "+60%"),
            Stat(true, "Knockback", "+80%")
        };
    }
}
