/*
 * Defines a rare red-themed card that raises damage, firing rate, movement speed and health, with
 * no drawback.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class GarouMonsterCalamity : AnimeCardBase
    {
        protected override string GetTitle() { return "Garou: Monster Calamity"; }
        protected override string GetDescription() { return "Monstrous martial shell reflecting kinetic strikes with escalating fury."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.80f;
            // attackSpeed shrinks to 0.75 of its value, which the stat list calls +25% attack
            // speed.
            gun.attackSpeed *= 0.75f;
            statModifiers.movementSpeed *= 1.35f;
            // Health and movement sit on the stat modifiers and damage and firing rate on the gun;
            // the caller passes in both objects.
            statModifiers.health *= 1.35f;
        }
        /// <summary>
        /// Four true entries match the four changes in SetupStats.
        /// </summary>
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Damage", "+80%"), Stat(true, "Attack Speed", "+25%"), Stat(true, "Move Speed", "+35%"), Stat(true, "Health", "+35%") }; }
    }
}
