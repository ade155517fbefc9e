/*
 * Defines a common red-themed card that applies fixed boosts to health, damage and knockback.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class MetalBatFightingSpirit : AnimeCardBase
    {
        protected override string GetTitle() { return "Metal Bat: Fighting Spirit"; }
        protected override string GetDescription() { return "The more damage taken, the harder and faster your titanium bat swings."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Common; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.55 times health is +55%: 100 becomes 155.
            statModifiers.health *= 1.55f;
            gun.damage *= 1.40f;
            // 2.2 times knockback is shown as +120%: 10 becomes 22.
            gun.knockback *= 2.20f;
        }
        /// <summary>
        /// All entries are positive, matching the three multipliers.
        /// </summary>
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Health", "+55%"), Stat(true, "Damage", "+40%"), Stat(true, "Knockback", "+120%") }; }
    }
}
