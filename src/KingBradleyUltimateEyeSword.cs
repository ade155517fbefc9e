/*
 * Defines a rare card that scales attackSpeed down and multiplies bullet speed and move speed,
 * with all three changes shown as gains.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class KingBradleyUltimateEyeSword : AnimeCardBase
    {
        protected override string GetTitle() => "King Bradley: Ultimate Eye";
        protected override string GetDescription() => "The Ultimate Eye perceives all bullet vectors, allowing flawless dual-saber parries.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A 0.65 factor is displayed as Attack Speed +35%, because lowering this value is
            // treated as faster firing.
            gun.attackSpeed *= 0.65f;
            gun.projectileSpeed *= 1.6f;
            statModifiers.movementSpeed *= 1.35f;
        }

        /// <summary>
        /// 1.6 bullet speed shows as +60%, and 1.35 move speed shows as +35%.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Attack Speed", "+35%"),
                Stat(true, "Bullet Speed", "+60%"),
                Stat(true, "Move Speed", "+35%")
            };
        }
    }
}
