/*
 * Defines a card that raises move speed, lowers the attackSpeed value and adds three jumps in
 * SetupStats, with matching lines in GetStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class SuzakuLancelotSpinSpinkick : AnimeCardBase
    {
        protected override string GetTitle() => "Suzaku: Lancelot Albion";
        protected override string GetDescription() => "High-mobility Knightmare frame executing hypersonic spin kicks and hadron blast bursts.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.55 is "+55%": a speed of 1 becomes 1.55.
            statModifiers.movementSpeed *= 1.55f;
            // A factor of 0.75 is listed as "+25%" attack speed.
            gun.attackSpeed *= 0.75f;
            // This is a flat add of three jumps, not a multiplier.
            statModifiers.numberOfJumps += 3;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Move Speed", "+55%"),
            Stat(true, "Attack Speed", "+25%"),
            Stat(true, "Jumps", "+3")
        };
    }
}
