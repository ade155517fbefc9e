/*
 * Defines an uncommon card that scales movement speed by 1.35, projectile speed by 1.4 and damage
 * by 1.25, with matching percentage text in GetStats.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;

namespace AnimeCards.Cards
{
    public class GenosCoreOverdrive : AnimeCardBase
    {
            protected override string GetTitle() { return "Genos: Core Overdrive"; }
    protected override string GetDescription() { return "Overload cyborg reactor for maximum thruster output and combat output."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // Multiplicative changes compound, so two copies give 1.35 × 1.35 ≈ 1.82, about +82%
        // rather than +70%.
        statModifiers.movementSpeed *= 1.35f;
        gun.projectileSpeed *= 1.4f;
        gun.damage *= 1.25f;
    }
    protected override CardInfoStat[] GetStats() {
        return new CardInfoStat[] { Stat(true, "Movement Speed", "+35%"), Stat(true, "Projectile Speed", "+40%"), Stat(true, "Damage", "+25%") };
    }

    }
}
