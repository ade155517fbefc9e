/*
 * Defines a rare blue-themed card that raises movement speed, damage and knockback.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class SanjiIfritJambe : AnimeCardBase
    {
        protected override string GetTitle() { return "Sanji: Ifrit Jambe Flames"; }
        protected override string GetDescription() { return "Exoskeleton density and fiery passion creates burning blue plasma kicks."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.ColdBlue; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.45 times movement is shown as +45%: 10 becomes 14.5.
            statModifiers.movementSpeed *= 1.45f;
            gun.damage *= 1.60f;
            // Doubling knockback is listed as +100%.
            gun.knockback *= 2.0f;
        }
        /// <summary>
        /// Each entry passes true, since nothing here is a drawback.
        /// </summary>
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Move Speed", "+45%"), Stat(true, "Damage", "+60%"), Stat(true, "Knockback", "+100%") }; }
    }
}
