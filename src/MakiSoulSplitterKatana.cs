/*
 * Defines a rare card that scales damage and movement speed up and the gun's attackSpeed value
 * down in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class MakiSoulSplitterKatana : AnimeCardBase
    {
        protected override string GetTitle() => "Maki: Soul Splitter Katana";

        protected override string GetDescription() =>
            "Zero cursed energy demon weapon cutting directly through the soul's contour.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The 2.10 factor is shown as +110%, so 10 damage becomes 21.
            gun.damage *= 2.10f;
            statModifiers.movementSpeed *= 1.40f;
            // Multiplying by 0.80 lowers attackSpeed by a fifth, which is shown below as +20%
            // attack speed.
            gun.attackSpeed *= 0.80f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+110%"),
            Stat(true, "Move Speed", "+40%"),
            Stat(true, "Attack Speed", "+20%")
        };
    }
}
