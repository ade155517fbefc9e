/*
 * Card that multiplies damage and bullet size and adds two projectiles per shot. GetStats shows
 * each change.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class PolymerizationFusionPower : AnimeCardBase
    {
        protected override string GetTitle() => "Polymerization: Fusion Apex";
        protected override string GetDescription() => "Fuse weapon stats and projectiles together into a single devastating vortex.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.8f;
            gun.size *= 1.6f;
            // Projectiles are added rather than scaled. A gun that fires one projectile fires 3
            // after this card, and 5 with two copies.
            gun.numberOfProjectiles += 2;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+80%"),
            Stat(true, "Bullet Size", "+60%"),
            Stat(true, "Extra Projectiles", "+2")
        };
    }
}
