/*
 * Defines an uncommon card that nearly doubles damage and scales attackSpeed down, with two
 * display lines.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class ScarDestructionDeconstruct : AnimeCardBase
    {
        protected override string GetTitle() => "Scar: Arm of Destruction";
        protected override string GetDescription() => "Stop alchemy at deconstruction; violently decomposes anything the right arm touches.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        /// <summary>
        /// Only the gun is changed here; health and movement are left as they are.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.95f;
            // The 0.85 factor lowers attackSpeed, and it is shown as Attack Speed +15% rather than
            // as a cost.
            gun.attackSpeed *= 0.85f;
        }

        /// <summary>
        /// The 1.95 damage factor is displayed as +95%.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+95%"),
                Stat(true, "Attack Speed", "+15%")
            };
        }
    }
}
