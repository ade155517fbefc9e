/*
 * Defines a rare card that doubles damage and raises health and move speed, with the matching
 * percentages for display.
 */
using System.Linq;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class MeruemAuraSynthesisKing : AnimeCardBase
    {
        protected override string GetTitle() => "Meruem: Aura Synthesis";
        protected override string GetDescription() => "Consume nen from adversaries; royal biology growing continuously stronger.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.NatureBrown;

        /// <summary>
        /// All factors are above one. The 2.0 damage factor is a doubling, which is why GetStats
        /// shows +100%.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.0f;
            statModifiers.health *= 1.6f;
            statModifiers.movementSpeed *= 1.25f;
        }

        /// <summary>
        /// 1.6 health shows as +60%, and 1.25 move speed shows as +25%.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+100%"),
                Stat(true, "Health", "+60%"),
                Stat(true, "Move Speed", "+25%")
            };
        }
    }
}
