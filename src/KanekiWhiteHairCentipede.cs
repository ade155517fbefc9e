/*
 * Defines a Rare card that raises damage, move speed and health and lowers attackSpeed. SetupStats
 * applies four factors and GetStats lists them as written text in the same order.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class KanekiWhiteHairCentipede : AnimeCardBase
    {
        protected override string GetTitle() => "Kaneki: Centipede Kakuja";
        protected override string GetDescription() => "Black and crimson centipede tails erupt; frenzying predator speed with insane regeneration.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.2f;
            // 0.7 on attackSpeed is shown as +30% attack speed, while each of the other three
            // factors reads as its excess over 1.
            gun.attackSpeed *= 0.7f;
            statModifiers.movementSpeed *= 1.4f;
            statModifiers.health *= 1.35f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+120%"), Stat(true, "Attack Speed", "+30%"), Stat(true, "Move Speed", "+40%"), Stat(true, "Health", "+35%")
        };
    }
}
