/*
 * Defines an uncommon card that raises damage and move speed and scales attackSpeed down, with
 * display lines that match.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class EdwardAlchemicTransmutation : AnimeCardBase
    {
        protected override string GetTitle() => "Edward: Auto-Mail Transmute";
        protected override string GetDescription() => "Clap hands without a transmutation circle to reshape metal into lethal arm blades.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.65f;
            // Lowering this value is what the stat list shows as faster attacks: 0.75 appears as
            // Attack Speed +25%. Cards that raise attackSpeed above one label the change as Attack
            // Delay instead.
            gun.attackSpeed *= 0.75f;
            statModifiers.movementSpeed *= 1.25f;
        }

        /// <summary>
        /// 1.65 shows as +65% damage, and 1.25 shows as +25% move speed.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+65%"),
                Stat(true, "Attack Speed", "+25%"),
                Stat(true, "Move Speed", "+25%")
            };
        }
    }
}
