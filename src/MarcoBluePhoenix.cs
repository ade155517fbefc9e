/*
 * Defines a rare blue-themed card that edits only the player's stat modifiers, giving more health,
 * faster movement and extra jumps while leaving the gun untouched.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class MarcoBluePhoenix : AnimeCardBase
    {
        protected override string GetTitle() { return "Marco: Phoenix Fire Wings"; }
        protected override string GetDescription() { return "Mythical Zoan blue regeneration flames granting aerial soaring flight."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.ColdBlue; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.5 times health is listed as +50%: 100 becomes 150.
            statModifiers.health *= 1.50f;
            statModifiers.movementSpeed *= 1.30f;
            // Jumps are additive, so 1 becomes 3.
            statModifiers.numberOfJumps += 2;
        }
        /// <summary>
        /// The stat text is literal and must be kept in step with the factors above.
        /// </summary>
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Health", "+50%"), Stat(true, "Move Speed", "+30%"), Stat(true, "Jumps", "+2") }; }
    }
}
