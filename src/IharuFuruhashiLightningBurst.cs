/*
 * Defines a card that adds three projectiles per shot, cuts the attackSpeed value by a fifth and
 * raises damage. It attaches no component, so there is nothing to remove.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class IharuFuruhashiLightningBurst : AnimeCardBase
    {
        protected override string GetTitle() => "Iharu: Lightning Fire Support";
        protected override string GetDescription() => "Adrenaline overdrive channels electrical discharges through assault rifle bursts.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The projectile count is added to rather than scaled, so a single-shot gun fires
            // four.
            gun.numberOfProjectiles += 3;
            // The 0.80 factor is shown as "+20%" attack speed.
            gun.attackSpeed *= 0.80f;
            gun.damage *= 1.35f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Extra Projectiles", "+3"),
            Stat(true, "Attack Speed", "+20%"),
            Stat(true, "Damage", "+35%")
        };
    }
}
