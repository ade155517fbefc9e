/*
 * Defines a rare card that raises damage and movement speed and shortens block cooldown, all as
 * multipliers in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class RohanHeavensDoorCommand : AnimeCardBase
    {
        protected override string GetTitle() => "Rohan: Heaven's Door";

        protected override string GetDescription() =>
            "Turn foes into books and write commands preventing them from attacking.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.35f;
            // The 0.70 factor is the largest cooldown cut among these cards, shown as -30%; a
            // 4-second cooldown becomes 2.8 seconds.
            block.cdMultiplier *= 0.70f;
            // The factor of 1.20 matches the +20% move speed line below.
            statModifiers.movementSpeed *= 1.20f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+35%"),
            Stat(true, "Block Cooldown", "-30%"),
            Stat(true, "Move Speed", "+20%")
        };
    }
}
