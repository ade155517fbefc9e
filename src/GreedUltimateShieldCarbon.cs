/*
 * Defines an uncommon card that raises health and shortens block cooldown, with two matching
 * display lines.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class GreedUltimateShieldCarbon : AnimeCardBase
    {
        protected override string GetTitle() => "Greed: Carbon Ultimate Shield";
        protected override string GetDescription() => "Rearrange skin carbon atoms into diamond hardness; impervious to all harm.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health *= 1.75f;
            // Scaling the cooldown multiplier by 0.8 gives the Block Cooldown -20% line. Although
            // it lowers a number, it is marked as a gain.
            block.cdMultiplier *= 0.8f;
        }

        /// <summary>
        /// The 1.75 health factor shows as +75%. These labels are fixed text and must be kept in
        /// step with SetupStats by hand.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Health", "+75%"),
                Stat(true, "Block Cooldown", "-20%")
            };
        }
    }
}
