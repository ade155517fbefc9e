/*
 * Multiplies damage, bullet size and knockback, all upward, and shows each factor as a percentage
 * stat on this uncommon card.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class SerasVictoriaShadowArm : AnimeCardBase
    {
        protected override string GetTitle() => "Seras: Shadow Tendril Cannons";
        protected override string GetDescription() => "True vampire awakening: the left arm becomes shadow wings firing anti-tank shells.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.1f;
            gun.size *= 1.9f;
            // Knockback 1 becomes 2.6, listed as "+160%"; each listed percentage here is its
            // factor minus one.
            gun.knockback *= 2.6f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Damage", "+110%"), Stat(true, "Bullet Size", "+90%"), Stat(true, "Knockback", "+160%") };
    }
}
