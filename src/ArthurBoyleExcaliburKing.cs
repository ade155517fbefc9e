/*
 * Defines a rare card that multiplies damage, bullet speed and bullet size, and lists the same
 * changes as percentages for display.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class ArthurBoyleExcaliburKing : AnimeCardBase
    {
        protected override string GetTitle() => "Arthur: Knight King Excalibur";
        protected override string GetDescription() => "Pure delusion fuels plasma blade Excalibur to cut through space and the moon.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;

        /// <summary>
        /// All three factors are above one, so this card has no drawback. Each factor multiplies
        /// the value the passed-in gun already holds.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.3f;
            gun.projectileSpeed *= 1.8f;
            gun.size *= 1.7f;
        }

        /// <summary>
        /// Each label is its factor minus one: 2.3 shows as +130%, 1.8 as +80% and 1.7 as +70%.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+130%"),
                Stat(true, "Bullet Speed", "+80%"),
                Stat(true, "Bullet Size", "+70%")
            };
        }
    }
}
