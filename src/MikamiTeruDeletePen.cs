/*
 * Shortens the delay between shots and raises damage and bullet speed, each by a fixed factor,
 * with matching stat text on the card.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class MikamiTeruDeletePen : AnimeCardBase
    {
        protected override string GetTitle() => "Teru Mikami: Sakujo Delete";
        protected override string GetDescription() => "'DELETE! DELETE! DELETE!' Furious strokes of the fountain pen annihilating foes.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The card text treats attackSpeed as a delay: scaling it by 0.7 is listed as "+30%
            // Attack Speed", so a delay of 0.3 falls to 0.21.
            gun.attackSpeed *= 0.7f;
            gun.damage *= 1.6f;
            gun.projectileSpeed *= 1.35f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Attack Speed", "+30%"), Stat(true, "Damage", "+60%"), Stat(true, "Bullet Speed", "+35%") };
    }
}
