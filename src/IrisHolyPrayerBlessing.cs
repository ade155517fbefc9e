/*
 * Defines a common card that raises health and shortens block cooldown. It changes the same two
 * stats as the Greed card, with slightly less health.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class IrisHolyPrayerBlessing : AnimeCardBase
    {
        protected override string GetTitle() => "Sister Iris: Sol Prayer Ward";
        protected override string GetDescription() => "'Latom.' The prayer sends departed souls to Sol, blessing surviving allies with light.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health *= 1.7f;
            // The 0.8 factor is shown as Block Cooldown -20%, which counts as a gain despite the
            // negative sign.
            block.cdMultiplier *= 0.8f;
        }

        /// <summary>
        /// The 1.7 health factor is listed as +70%.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Health", "+70%"),
                Stat(true, "Block Cooldown", "-20%")
            };
        }
    }
}
