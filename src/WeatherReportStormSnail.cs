/*
 * Defines a rare card that scales damage, bullet size and health and adds two bounces in
 * SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class WeatherReportStormSnail : AnimeCardBase
    {
        protected override string GetTitle() => "Weather Report: Heavy Weather";

        protected override string GetDescription() =>
            "Subliminal atmospheric refraction turning entire scenes into strange snail illusions.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.50f;
            // The factor of 1.60 on bullet size is listed below as +60%.
            gun.size *= 1.60f;
            // Bounces are added as a flat +2, while the other three changes are multipliers on the
            // current values.
            gun.reflects += 2;
            // With a factor of 1.25, 100 health becomes 125.
            statModifiers.health *= 1.25f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+50%"),
            Stat(true, "Bullet Size", "+60%"),
            Stat(true, "Bounces", "+2"),
            Stat(true, "Health", "+25%")
        };
    }
}
