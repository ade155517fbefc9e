/*
 * Defines a rare card that raises health, damage and knockback together, with matching percentage
 * labels for display.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class CaptainBurnsStageFiveStage : AnimeCardBase
    {
        protected override string GetTitle() => "Burns: Stage 5 Voltage";
        protected override string GetDescription() => "Converts internal combustion into divine holy armor, burning hotter the longer battle lasts.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        /// <summary>
        /// The factors multiply the passed-in values, and none of them is below one, so the card
        /// has no listed cost.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health *= 1.85f;
            gun.damage *= 1.6f;
            gun.knockback *= 2.2f;
        }

        /// <summary>
        /// Each label is its factor minus one: 1.85 gives +85%, 1.6 gives +60% and 2.2 gives +120%.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Health", "+85%"),
                Stat(true, "Damage", "+60%"),
                Stat(true, "Knockback", "+120%")
            };
        }
    }
}
