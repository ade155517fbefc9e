/*
 * Grants one extra respawn and scales health by 1.65 for this rare card, with only those two
 * entries in its stat list.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class RemShinigamiLoveSacrifice : AnimeCardBase
    {
        protected override string GetTitle() => "Rem: Shinigami Sacrifice";
        protected override string GetDescription() => "Shinigami sands dissolve away to grant absolute protection to the chosen one.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Respawns are added flat, so each copy adds exactly one: a player with 0 has 1, and
            // two copies give 2.
            statModifiers.respawns += 1;
            // Health 100 becomes 165.
            statModifiers.health *= 1.65f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Respawns", "+1"), Stat(true, "Health", "+65%") };
    }
}
