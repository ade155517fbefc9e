/*
 * Defines an Uncommon card that speeds bullets, raises damage and lowers attackSpeed. SetupStats
 * applies three factors and GetStats lists them for display.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class KageyamaTobioKingPrecisionSet : AnimeCardBase
    {
        protected override string GetTitle() => "Kageyama: Pinpoint Toss";
        protected override string GetDescription() => "Calculates trajectory, spin, and velocity with millimeter precision on every toss.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.projectileSpeed *= 1.8f;
            gun.damage *= 1.6f;
            // Multiplying attackSpeed by 0.75 is shown as +25% attack speed, so a lower factor
            // here reads as a faster weapon on the card.
            gun.attackSpeed *= 0.75f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Bullet Speed", "+80%"), Stat(true, "Damage", "+60%"), Stat(true, "Attack Speed", "+25%")
        };
    }
}
