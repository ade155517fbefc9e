/*
 * Defines a common card that raises move speed, adds jumps and scales attackSpeed down, with all
 * three changes listed as gains.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class TamakiKotatsuNekomataClaws : AnimeCardBase
    {
        protected override string GetTitle() => "Tamaki: Nekomata Fire Claws";
        protected override string GetDescription() => "Twin fiery tails and blazing cat paws grant extreme acrobatics and accidental evasions.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.45f;
            // Jumps are added as a flat count, so the label is +3 rather than a percentage.
            statModifiers.numberOfJumps += 3;
            // The 0.8 factor is what GetStats shows as Attack Speed +20%.
            gun.attackSpeed *= 0.8f;
        }

        /// <summary>
        /// The 1.45 move speed factor shows as +45%.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Move Speed", "+45%"),
                Stat(true, "Jumps", "+3"),
                Stat(true, "Attack Speed", "+20%")
            };
        }
    }
}
