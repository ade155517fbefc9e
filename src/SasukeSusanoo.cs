/*
 * Builds an uncommon defensive card that multiplies health by 1.55, adds one block and slows
 * movement to 0.9 of its value. GetStats returns three rows, with the speed loss passed false.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class SasukeSusanoo : AnimeCardBase
    {
        protected override string GetTitle() => "Sasuke: Susanoo Ribcage";
        protected override string GetDescription() => "Manifest the skeletal spectral armor of the god of storms for immense defense.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health *= 1.55f;
            block.additionalBlocks += 1;
            // This is the card's only penalty; applied after Sage Mode's 1.25, speed ends at 1.25
            // × 0.9 = 1.125.
            statModifiers.movementSpeed *= 0.9f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Max Health", "+55%"),
                Stat(true, "Additional Block", "+1"),
                Stat(false, "Movement Speed", "-10%")
            };
        }
    }
}
