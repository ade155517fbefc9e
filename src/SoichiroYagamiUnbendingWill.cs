/*
 * A common card that multiplies health and knockback by 1.8 each and lists both as "+80%" stats.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class SoichiroYagamiUnbendingWill : AnimeCardBase
    {
        protected override string GetTitle() => "Soichiro: Unyielding Duty";
        protected override string GetDescription() => "Armored van ramming television studios; absolute unshakeable duty to the law.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Health 100 becomes 180, and a second copy compounds to 324.
            statModifiers.health *= 1.8f;
            // Knockback scales by the same factor: 1 becomes 1.8.
            gun.knockback *= 1.8f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Health", "+80%"), Stat(true, "Knockback", "+80%") };
    }
}
