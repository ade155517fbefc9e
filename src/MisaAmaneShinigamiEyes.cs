/*
 * Trades health for firepower: damage and bullet speed rise while health drops, and the health
 * loss is the one stat entry given a false first argument.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class MisaAmaneShinigamiEyes : AnimeCardBase
    {
        protected override string GetTitle() => "Misa: Shinigami Eyes";
        protected override string GetDescription() => "Trade half of your lifespan to see enemy names and health gauges plain as day.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.95f;
            gun.projectileSpeed *= 1.6f;
            // Health 100 becomes 85, shown as "-15%"; the loss compounds, so two copies leave
            // 72.25.
            statModifiers.health *= 0.85f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Damage", "+95%"), Stat(true, "Bullet Speed", "+60%"), Stat(false, "Health", "-15%") };
    }
}
