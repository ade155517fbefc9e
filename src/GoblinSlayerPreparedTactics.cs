/*
 * A common card that raises damage and health and shortens block cooldown, each by a fixed factor,
 * and lists those three changes as card stats.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class GoblinSlayerPreparedTactics : AnimeCardBase
    {
        protected override string GetTitle() => "Goblin Slayer: Ruthless Traps";
        protected override string GetDescription() => "Flour explosions, poisoned blades, and submerged scrolls; no mercy, no hesitation.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.5f;
            // Scaling the cooldown multiplier below one shortens the wait: a multiplier of 1
            // becomes 0.8, listed as "-20%", and two copies give 0.64.
            block.cdMultiplier *= 0.8f;
            statModifiers.health *= 1.4f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Damage", "+50%"), Stat(true, "Block Cooldown", "-20%"), Stat(true, "Health", "+40%") };
    }
}
