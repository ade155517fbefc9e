/*
 * Defines a rare card that trades 15% of health for large gains to damage, bullet speed and
 * movement speed, all set in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class KashimoMythicalAmber : AnimeCardBase
    {
        protected override string GetTitle() => "Kashimo: Mythical Beast Amber";

        protected override string GetDescription() =>
            "Flesh converts into electromagnetic phenomena, vaporizing all obstacles.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The 2.30 factor is listed as +130%, so 10 damage becomes 23.
            gun.damage *= 2.30f;
            gun.projectileSpeed *= 1.90f;
            statModifiers.movementSpeed *= 1.35f;
            // The 0.85 factor lowers health, from 100 to 85 for example; its display line below is
            // passed false, unlike the three gains.
            statModifiers.health *= 0.85f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+130%"),
            Stat(true, "Bullet Speed", "+90%"),
            Stat(true, "Move Speed", "+35%"),
            Stat(false, "Health", "-15%")
        };
    }
}
