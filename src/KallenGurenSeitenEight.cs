/*
 * Defines a card that only scales damage, bullet size and move speed in SetupStats, with GetStats
 * listing the same rises as percentages.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class KallenGurenSeitenEight : AnimeCardBase
    {
        protected override string GetTitle() => "Kallen: Guren Radiant Wave";
        protected override string GetDescription() => "Radiation wave surger claw microwaving armor plates into molten slag instant death.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.90 reads as "+90%": 10 damage becomes 19.
            gun.damage *= 1.90f;
            // A factor of 1.60 on bullet size is listed as "+60%".
            gun.size *= 1.60f;
            // Movement speed is multiplied, so a base of 1 becomes 1.3.
            statModifiers.movementSpeed *= 1.30f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+90%"),
            Stat(true, "Bullet Size", "+60%"),
            Stat(true, "Move Speed", "+30%")
        };
    }
}
