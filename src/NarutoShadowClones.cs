/*
 * Builds an uncommon card that adds three projectiles, scales damage per projectile to 0.55 and
 * widens spread by 0.12. GetStats lists the projectile gain and the damage loss.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class NarutoShadowClones : AnimeCardBase
    {
        protected override string GetTitle() => "Naruto: Shadow Clone Jutsu";
        protected override string GetDescription() => "Split your chakra evenly to fire multiple synchronized projectile waves.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.numberOfProjectiles += 3;
            // If the gun fired one projectile before, it now fires four, and if all of them land
            // the total is 4 × 0.55 = 2.2 times one old shot.
            gun.damage *= 0.55f;
            // Spread is added, so it widens by a fixed amount on each application.
            gun.spread += 0.12f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Extra Projectiles", "+3"),
                Stat(false, "Damage per Bullet", "-45%")
            };
        }
    }
}
