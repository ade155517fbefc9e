/*
 * Multiplies damage by 2.1 and bullet speed by 2 and adds one reflect for this rare card,
 * describing all three in its stat list.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class FrierenZoltraakPiercingRay : AnimeCardBase
    {
        protected override string GetTitle() => "Frieren: Zoltraak Magic";
        protected override string GetDescription() => "The ordinary offensive magic that pierces through all modern defensive barriers.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Multiplying by 2.1 is listed as "+110%": damage 10 becomes 21.
            gun.damage *= 2.1f;
            gun.projectileSpeed *= 2.0f;
            // Added flat rather than scaled, so each copy of the card gives one more reflect; two
            // copies give +2.
            gun.reflects += 1;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Damage", "+110%"), Stat(true, "Bullet Speed", "+100%"), Stat(true, "Reflects", "+1") };
    }
}
