/*
 * Rare card that multiplies damage and bullet speed and adds two projectiles per shot.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class SliferTheSkyDragonThunder : AnimeCardBase
    {
        protected override string GetTitle() => "Slifer: Second Mouth Thunder";
        protected override string GetDescription() => "Egyptian God of the Sky; the secondary mouth blasts lightning at anything that spawns.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.2f;
            gun.projectileSpeed *= 1.8f;
            // The projectile count grows by a flat 2 per copy, while damage compounds. Two copies
            // give +4 projectiles and 2.2 × 2.2 = 4.84 times the damage.
            gun.numberOfProjectiles += 2;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+120%"),
            Stat(true, "Bullet Speed", "+80%"),
            Stat(true, "Extra Projectiles", "+2")
        };
    }
}
