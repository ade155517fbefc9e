/*
 * Defines an uncommon card that multiplies attackSpeed by 0.35, adds twelve ammo, halves damage,
 * and adds 0.1 spread.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;

namespace AnimeCards.Cards
{
    public class SaitamaConsecutivePunches : AnimeCardBase
    {
            protected override string GetTitle() { return "Saitama: Consecutive Normal Punches"; }
    protected override string GetDescription() { return "Unleash a flurry of casual one-handed jabs that form a wall of fists."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // GetStats presents this 0.35 factor as "+65% faster", which is one minus the factor.
        gun.attackSpeed *= 0.35f;
        gun.ammo += 12;
        // Halving damage shows as "-50%". Ammo and spread are added, so each copy adds twelve
        // rounds and 0.1 spread.
        gun.damage *= 0.5f;
        gun.spread += 0.1f;
    }
    protected override CardInfoStat[] GetStats() {
        return new CardInfoStat[] { Stat(true, "Attack Speed", "+65% faster"), Stat(true, "Max Ammo", "+12"), Stat(false, "Damage per Hit", "-50%") };
    }

    }
}
