/*
 * Defines an uncommon red-themed card that raises damage, firing rate and movement speed.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class ViciousBlackKatanaCrow : AnimeCardBase
    {
        protected override string GetTitle() { return "Vicious: Raven Blade Strike"; }
        protected override string GetDescription() { return "Red Dragon syndicate katana cleave accompanied by the ominous screech of the black raven."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.8 times damage is listed as +80%: 10 becomes 18.
            gun.damage *= 1.80f;
            // attackSpeed drops to 0.7 of its value, shown below as +30% attack speed.
            gun.attackSpeed *= 0.70f;
            statModifiers.movementSpeed *= 1.35f;
        }
        /// <summary>
        /// Each entry passes true, and the text must be kept in step with the factors above.
        /// </summary>
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Damage", "+80%"), Stat(true, "Attack Speed", "+30%"), Stat(true, "Move Speed", "+35%") }; }
    }
}
