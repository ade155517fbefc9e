/*
 * Defines a common card that adds four projectiles, widens spread by 0.25, adds 0.2 slow, and cuts
 * damage to 0.7 of its value.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;

namespace AnimeCards.Cards
{
    public class ReigenSaltSplash : AnimeCardBase
    {
            protected override string GetTitle() { return "Reigen: Special Salt Splash"; }
    protected override string GetDescription() { return "Throw an ordinary handful of table salt with supreme confidence to baffle the opponent."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Common; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.TechWhite; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // Projectiles, spread and slow are added, so they stack linearly with each copy, while
        // damage is multiplied.
        gun.numberOfProjectiles += 4;
        gun.spread += 0.25f;
        gun.slow += 0.2f;
        // The 0.7 factor is the "-30%" per grain shown on the card; two copies give 0.49.
        gun.damage *= 0.7f;
    }
    protected override CardInfoStat[] GetStats() {
        return new CardInfoStat[] { Stat(true, "Salt Grains", "+4 Projectiles"), Stat(true, "Blinding Slow", "+20%"), Stat(false, "Damage per Grain", "-30%") };
    }

    }
}
