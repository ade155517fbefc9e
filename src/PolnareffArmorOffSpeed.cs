/*
 * Defines an uncommon card that trades 15% of health for more movement speed and a lower
 * attackSpeed value, all set in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class PolnareffArmorOffSpeed : AnimeCardBase
    {
        protected override string GetTitle() => "Polnareff: Chariot Armor Off";

        protected override string GetDescription() =>
            "Shed heavy silver armor to move with afterimages faster than the naked eye.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.50f;
            // The 0.65 factor lowers attackSpeed by 35%, which is listed below as +35% attack
            // speed.
            gun.attackSpeed *= 0.65f;
            // Health is multiplied by 0.85, so 100 becomes 85; its display line is the only one
            // passed false.
            statModifiers.health *= 0.85f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Move Speed", "+50%"),
            Stat(true, "Attack Speed", "+35%"),
            Stat(false, "Health", "-15%")
        };
    }
}
