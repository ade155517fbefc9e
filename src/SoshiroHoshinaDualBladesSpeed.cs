/*
 * Defines a card that raises move speed, lowers the attackSpeed value, raises damage and adds
 * three jumps, all in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class SoshiroHoshinaDualBladesSpeed : AnimeCardBase
    {
        protected override string GetTitle() => "Hoshina: Dual Kodachi Style";
        protected override string GetDescription() => "Vice-Captain Hoshina dances across Kaiju blind spots, carving tissue with blinding speed.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.60 is listed as "+60%" move speed.
            statModifiers.movementSpeed *= 1.60f;
            // 0.65 is shown as "+35%" attack speed, since a lower value counts as faster.
            gun.attackSpeed *= 0.65f;
            // 1.65 is "+65%": 10 damage becomes 16.5.
            gun.damage *= 1.65f;
            // Jumps rise by a flat three rather than being scaled.
            statModifiers.numberOfJumps += 3;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Move Speed", "+60%"),
            Stat(true, "Attack Speed", "+35%"),
            Stat(true, "Damage", "+65%"),
            Stat(true, "Jumps", "+3")
        };
    }
}
