/*
 * Defines a rare card that scales movement speed up and the attackSpeed, reload time and health
 * values down in SetupStats. Only the health cut is passed false in GetStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class PucciMadeInHeavenSpeed : AnimeCardBase
    {
        protected override string GetTitle() => "Pucci: Made in Heaven";

        protected override string GetDescription() =>
            "Universal gravitational acceleration speeding up time to infinite velocity.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.70f;
            // The 0.55 factor lowers attackSpeed by 45%, which is listed as +45% attack speed.
            gun.attackSpeed *= 0.55f;
            // Halving reloadTime halves the wait, so 2 seconds becomes 1, which the card labels
            // +50% reload speed.
            gun.reloadTime *= 0.50f;
            statModifiers.health *= 0.85f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Move Speed", "+70%"),
            Stat(true, "Attack Speed", "+45%"),
            Stat(true, "Reload Speed", "+50%"),
            Stat(false, "Health", "-15%")
        };
    }
}
