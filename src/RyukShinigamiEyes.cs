/*
 * Defines an uncommon card that multiplies projectile speed by 1.8 and damage by 1.45 and lowers
 * health to 0.85 of its value.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;

namespace AnimeCards.Cards
{
    public class RyukShinigamiEyes : AnimeCardBase
    {
            protected override string GetTitle() { return "Ryuk: Shinigami Eyes"; }
    protected override string GetDescription() { return "Trade half your lifespan to see the names, remaining lifespans, and weak points."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.projectileSpeed *= 1.8f;
        gun.damage *= 1.45f;
        // The 0.85 factor is the "-15%" health line that GetStats marks negative; two copies bring
        // the health factor to 0.7225.
        statModifiers.health *= 0.85f;
    }
    protected override CardInfoStat[] GetStats() {
        return new CardInfoStat[] { Stat(true, "Precision Velocity", "+80%"), Stat(true, "Weakpoint Damage", "+45%"), Stat(false, "Lifespan (Max Health)", "-15%") };
    }

    }
}
