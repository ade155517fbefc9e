/*
 * Defines an uncommon pink-themed card that adds projectiles and magazine size and shortens
 * reload.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class FayeValentineZipGunBebop : AnimeCardBase
    {
        protected override string GetTitle() { return "Faye: Red Tail Strafing"; }
        protected override string GetDescription() { return "Red Tail monopod zip-craft strafes overhead with rapid-fire twin vulcan cannons."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.MagicPink; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Added, not scaled: 1 bullet per shot becomes 4.
            gun.numberOfProjectiles += 3;
            // Ammo is additive like the projectile count, so a 3-round magazine becomes 9.
            gun.ammo += 6;
            // Reload time is a duration, so the 0.75 factor is a gain: a 2-second reload drops to
            // 1.5 seconds.
            gun.reloadTime *= 0.75f;
        }
        /// <summary>
        /// All three entries pass true, and the Reload Time text shows the 25% cut as a positive.
        /// </summary>
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Extra Projectiles", "+3"), Stat(true, "Max Ammo", "+6"), Stat(true, "Reload Time", "-25%") }; }
    }
}
