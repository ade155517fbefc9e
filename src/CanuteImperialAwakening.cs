/*
 * Defines an Uncommon card that raises bullet damage and health and lowers attackSpeed by a fifth.
 * SetupStats applies the three factors and GetStats returns the text shown on the card.
 */
using System.Linq;
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class CanuteImperialAwakening : AnimeCardBase
    {
        protected override string GetTitle() => "Canute: King of the Earth";
        protected override string GetDescription() => "Awakens from timid prince to cold imperial sovereign claiming paradise on earth.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.7f;
            statModifiers.health *= 1.4f;
            // A factor of 0.8 on attackSpeed is shown as +20% attack speed, the same convention
            // used by the other cards here that lower this value.
            gun.attackSpeed *= 0.8f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+70%"), Stat(true, "Health", "+40%"), Stat(true, "Attack Speed", "+20%")
        };
    }
}
