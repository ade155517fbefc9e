/*
 * Defines an uncommon card that adds four projectiles and scales damage and health by fixed
 * factors, while its stat list describes the same changes in text kept apart from the numbers.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class AlexanderAndersonBayonets : AnimeCardBase
    {
        protected override string GetTitle() => "Anderson: Blessed Bayonets";
        protected override string GetDescription() => "Amen! Unlimited consecrated silver bayonets hurled with holy purifying rage.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Projectiles are added rather than multiplied, so a gun firing 1 projectile fires 5
            // after this card.
            gun.numberOfProjectiles += 4;
            // Multiplies whatever damage earlier cards left, so 10 becomes 14.5.
            gun.damage *= 1.45f;
            statModifiers.health *= 1.55f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Extra Projectiles", "+4"), Stat(true, "Damage", "+45%"), Stat(true, "Health", "+55%") };
    }
}
