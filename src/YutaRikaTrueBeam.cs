/*
 * Defines a rare card that only scales damage, bullet size and projectile speed in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class YutaRikaTrueBeam : AnimeCardBase
    {
        protected override string GetTitle() => "Yuta & Rika: Pure Love Beam";

        protected override string GetDescription() =>
            "Boundless cursed energy blast focused into a beam of absolute devotion.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The 2.30 factor shows as +130%, so 10 damage becomes 23.
            gun.damage *= 2.30f;
            // Doubling bullet size is listed below as +100%.
            gun.size *= 2.00f;
            gun.projectileSpeed *= 1.40f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+130%"),
            Stat(true, "Bullet Size", "+100%"),
            Stat(true, "Bullet Speed", "+40%")
        };
    }
}
