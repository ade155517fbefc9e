/*
 * Defines a rare red-themed card that adds projectiles and ammo and boosts damage and knockback.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class NicholasDWolfwoodPunisherCross : AnimeCardBase
    {
        protected override string GetTitle() { return "Wolfwood: Punisher Cross"; }
        protected override string GetDescription() { return "Heavy cloth-wrapped cross containing high-caliber machine guns and rocket launchers."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Additive: 1 bullet per shot becomes 5.
            gun.numberOfProjectiles += 4;
            gun.damage *= 1.60f;
            // Ammo is also additive, so a 3-round magazine holds 9.
            gun.ammo += 6;
            gun.knockback *= 2.20f;
        }
        /// <summary>
        /// This list mixes additive entries (+4, +6) with percentages that equal each multiplier
        /// minus one.
        /// </summary>
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Extra Projectiles", "+4"), Stat(true, "Damage", "+60%"), Stat(true, "Max Ammo", "+6"), Stat(true, "Knockback", "+120%") }; }
    }
}
