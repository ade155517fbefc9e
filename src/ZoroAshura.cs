/*
 * Builds a rare spread-fire card that adds six projectiles, scales damage per projectile to 0.45,
 * widens spread by 0.20 and adds half a second of reload. GetStats lists the projectile gain and
 * both costs.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class ZoroAshura : AnimeCardBase
    {
        protected override string GetTitle() => "Zoro: Nine-Sword Style Ashura";
        protected override string GetDescription() => "Manifest the spirit of the demon god Ashura, generating nine blades of fury.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.numberOfProjectiles += 6; // Total 9 projectiles
            // Per-projectile damage drops to under half, so the card only outdamages a single shot
            // when several projectiles land.
            gun.damage *= 0.45f;
            // This is the widest spread increase in the set, larger than the 0.08 and 0.12 on the
            // other multi-projectile cards.
            gun.spread += 0.20f;
            gun.reloadTimeAdd += 0.5f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Extra Projectiles", "+6"),
                Stat(false, "Damage per Bullet", "-55%"),
                Stat(false, "Reload Time", "+0.5s")
            };
        }
    }
}
