/*
 * Defines a rare card that raises health and damage and shortens block cooldown, all as
 * multipliers in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class MegumiMahoragaWheel : AnimeCardBase
    {
        protected override string GetTitle() => "Megumi: Eight-Handled Wheel";

        protected override string GetDescription() =>
            "The sacred wheel turns; adapt to repeated harm and grow more resilient.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The 1.90 factor nearly doubles health, so 100 becomes 190, shown as +90%.
            statModifiers.health *= 1.90f;
            // The 0.80 factor cuts the cooldown by a fifth and is listed as -20%.
            block.cdMultiplier *= 0.80f;
            gun.damage *= 1.25f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Health", "+90%"),
            Stat(true, "Block Cooldown", "-20%"),
            Stat(true, "Damage", "+25%")
        };
    }
}
