/*
 * Builds a common card that adds two projectiles, scales damage per projectile to 0.65 and widens
 * spread by 0.08. GetStats returns the projectile gain and the damage loss.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class ZoroThreeSwordStyle : AnimeCardBase
    {
        protected override string GetTitle() => "Zoro: Three-Sword Style";
        protected override string GetDescription() => "Santoryu: wield swords in both hands and your mouth, tripling your strike output.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.numberOfProjectiles += 2; // Total 3 projectiles
            // If all three projectiles land, the total is 3 × 0.65 = 1.95 times one former shot.
            gun.damage *= 0.65f;
            gun.spread += 0.08f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Extra Projectiles", "+2"),
                Stat(false, "Damage per Bullet", "-35%")
            };
        }
    }
}
