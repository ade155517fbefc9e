/*
 * Defines a rare card that multiplies health and movement speed up and the gun's attackSpeed value
 * down in SetupStats, with matching display lines in GetStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class HakariJackpotFever : AnimeCardBase
    {
        protected override string GetTitle() => "Hakari: Restless Gambler 777";

        protected override string GetDescription() =>
            "Hit the jackpot! Infinite cursed energy floods the veins with frantic beats.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // With a factor of 1.70, 100 health becomes 170.
            statModifiers.health *= 1.70f;
            // Multiplying attackSpeed by 0.60 cuts the value by 40%, which the card lists as a
            // +40% attack speed gain.
            gun.attackSpeed *= 0.60f;
            statModifiers.movementSpeed *= 1.35f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Health", "+70%"),
            Stat(true, "Attack Speed", "+40%"),
            Stat(true, "Move Speed", "+35%")
        };
    }
}
