/*
 * Defines a common card that raises damage by 35% and projectile size by 60%, adds three ammo, and
 * multiplies attackSpeed by 0.85.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;

namespace AnimeCards.Cards
{
    public class GenosIncineration : AnimeCardBase
    {
            protected override string GetTitle() { return "Genos: Incineration Cannon"; }
    protected override string GetDescription() { return "Open core vents to fire continuous streams of superheated thermal plasma."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Common; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.damage *= 1.35f;
        gun.size *= 1.6f;
        // Ammo is added rather than multiplied, so each copy adds a flat three no matter which
        // other cards are held.
        gun.ammo += 3;
        // None of the three lines returned by GetStats describes this 0.85 factor.
        gun.attackSpeed *= 0.85f;
    }
    protected override CardInfoStat[] GetStats() {
        return new CardInfoStat[] { Stat(true, "Damage", "+35%"), Stat(true, "Plasma Size", "+60%"), Stat(true, "Max Ammo", "+3") };
    }

    }
}
