/*
 * Defines an uncommon yellow-themed card built around mobility: faster movement, more jumps and
 * faster bullets.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class FlashyFlashFlowingShadow : AnimeCardBase
    {
        protected override string GetTitle() { return "Flashy Flash: Flowing Shadow"; }
        protected override string GetDescription() { return "Pure hypersonic footwork leaving glowing afterimages and instant sword dashes."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.6 times movement is listed as +60%: 10 becomes 16.
            statModifiers.movementSpeed *= 1.60f;
            // Jumps are added rather than multiplied, so a player with 1 jump gets 4.
            statModifiers.numberOfJumps += 3;
            // Bullet speed is the only gun change on this card, and 1.4 turns a speed of 10 into
            // 14.
            gun.projectileSpeed *= 1.4f;
        }
        /// <summary>
        /// The text mirrors the three changes above and must be edited along with them.
        /// </summary>
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Move Speed", "+60%"), Stat(true, "Jumps", "+3"), Stat(true, "Bullet Speed", "+40%") }; }
    }
}
