/*
 * Defines an uncommon card that multiplies damage, bullet speed and move speed. No factor is below
 * one, so the card has no listed drawback.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class IncaKasugataniSmellOfDestruction : AnimeCardBase
    {
        protected override string GetTitle() => "Inca: Thermal Danger Lines";
        protected override string GetDescription() => "Smells invisible explosive trajectory lines in the air and detonates them on command.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.75f;
            gun.projectileSpeed *= 1.6f;
            statModifiers.movementSpeed *= 1.3f;
        }

        /// <summary>
        /// Each label is its factor minus one: 1.75 shows +75%, 1.6 shows +60% and 1.3 shows +30%.
        /// Editing a factor in SetupStats means editing its string here as well.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+75%"),
                Stat(true, "Bullet Speed", "+60%"),
                Stat(true, "Move Speed", "+30%")
            };
        }
    }
}
