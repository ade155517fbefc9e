/*
 * Defines an uncommon blue-themed card that raises damage, firing rate and movement speed by plain
 * multipliers, and it overrides no effect hooks.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class BrookSoulBlizzard : AnimeCardBase
    {
        protected override string GetTitle() { return "Brook: Soul Solid Blizzard"; }
        protected override string GetDescription() { return "Chill of the underworld coats the cane sword, freezing enemy projectiles."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.ColdBlue; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.35f;
            // Multiplying attackSpeed by 0.75 is shown as +25% attack speed: a value of 1.0 drops
            // to 0.75.
            gun.attackSpeed *= 0.75f;
            // A base movement speed of 10 becomes 12.
            statModifiers.movementSpeed *= 1.20f;
        }
        /// <summary>
        /// Every entry passes true, since none of this card's changes is shown as a drawback.
        /// </summary>
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Damage", "+35%"), Stat(true, "Attack Speed", "+25%"), Stat(true, "Move Speed", "+20%") }; }
    }
}
