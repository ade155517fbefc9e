/*
 * Defines an uncommon yellow-themed card that trades per-bullet damage for more bullets per shot
 * and faster firing. All of its changes are fixed edits to the gun made in SetupStats, and it adds
 * no runtime component.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class AtomicSamuraiSlashAtomic : AnimeCardBase
    {
        protected override string GetTitle() { return "Atomic Samurai: Atomic Slash"; }
        protected override string GetDescription() { return "Carve enemies into thousands of micro-slices in less than a millisecond."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Projectile count is added, not scaled, so a gun firing 1 bullet per shot fires 5
            // after this card.
            gun.numberOfProjectiles += 4;
            // The stat text below treats a smaller attackSpeed as faster firing: a value of 1.0
            // drops to 0.7, listed as +30% attack speed.
            gun.attackSpeed *= 0.7f;
            gun.damage *= 0.8f;
            gun.spread += 0.1f;
        }
        /// <summary>
        /// These strings are literal and separate from SetupStats, so changing a factor means
        /// editing its text here too; false marks the damage penalty.
        /// </summary>
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Extra Projectiles", "+4"), Stat(true, "Attack Speed", "+30%"), Stat(false, "Per-Bullet Dmg", "-20%") }; }
    }
}
