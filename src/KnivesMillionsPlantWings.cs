/*
 * Defines a rare blue-themed card that doubles damage, nearly doubles bullet speed and adds two
 * projectiles.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class KnivesMillionsPlantWings : AnimeCardBase
    {
        protected override string GetTitle() { return "Knives Millions: Planet Blades"; }
        protected override string GetDescription() { return "Millions of razor-thin telepathic knives weaving through air in silver sonic spirals."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DefensiveBlue; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A factor of 2.0 doubles damage, shown below as +100%.
            gun.damage *= 2.00f;
            gun.projectileSpeed *= 1.90f;
            // Added, not scaled: 1 projectile per shot becomes 3.
            gun.numberOfProjectiles += 2;
        }
        /// <summary>
        /// No entry passes false, since this card carries no penalty.
        /// </summary>
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Damage", "+100%"), Stat(true, "Bullet Speed", "+90%"), Stat(true, "Extra Projectiles", "+2") }; }
    }
}
