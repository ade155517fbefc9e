/*
 * Rare card that grants two extra respawns and more health. It changes only the character
 * modifiers.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class MonsterRebornDivineResurrect : AnimeCardBase
    {
        protected override string GetTitle() => "Monster Reborn: Ankh Revival";
        protected override string GetDescription() => "The golden Egyptian Ankh restores fallen champions back from the graveyard.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Respawns grow by a flat 2 per copy, while health is multiplied. Two copies therefore
            // give +4 respawns and 1.4 × 1.4 = 1.96 times the health.
            statModifiers.respawns += 2;
            statModifiers.health *= 1.4f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Respawns", "+2"),
            Stat(true, "Health", "+40%")
        };
    }
}
