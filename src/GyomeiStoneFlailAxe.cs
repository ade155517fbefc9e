/*
 * Boosts health, damage and knockback but lengthens attack delay; the stat list marks that
 * drawback with a false first argument, while the three gains use true.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class GyomeiStoneFlailAxe : AnimeCardBase
    {
        protected override string GetTitle() => "Gyomei: Stone Flail and Axe";
        protected override string GetDescription() => "Massive spiked iron flail swung by the strongest Pillar with thunderous weight.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health *= 1.85f;
            gun.damage *= 1.8f;
            gun.knockback *= 2.5f;
            // Raising attackSpeed slows firing here, as the stat text shows by calling it "Attack
            // Delay +25%"; a delay of 0.3 becomes 0.375.
            gun.attackSpeed *= 1.25f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Health", "+85%"), Stat(true, "Damage", "+80%"), Stat(true, "Knockback", "+150%"), Stat(false, "Attack Delay", "+25%") };
    }
}
