/*
 * Builds a common card that multiplies projectile speed by 1.8, damage by 1.35 and movement speed
 * by 1.15, with GetStats returning the three matching rows.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class SasukeChidori : AnimeCardBase
    {
        protected override string GetTitle() => "Sasuke: Chidori";
        protected override string GetDescription() => "Concentrate lightning chakra into a chirping blade that pierces at high speed.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // This compounds with AP Shot's factor of 2.0 to 3.6 times the base projectile speed.
            gun.projectileSpeed *= 1.8f;
            gun.damage *= 1.35f;
            statModifiers.movementSpeed *= 1.15f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Bullet Velocity", "+80%"),
                Stat(true, "Damage", "+35%"),
                Stat(true, "Movement Speed", "+15%")
            };
        }
    }
}
