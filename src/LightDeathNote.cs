/*
 * Defines a rare card that multiplies damage by 2.5, sets gun.unblockable to true, and multiplies
 * attackSpeed by 1.4.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;

namespace AnimeCards.Cards
{
    public class LightDeathNote : AnimeCardBase
    {
            protected override string GetTitle() { return "Light: Death Note"; }
    protected override string GetDescription() { return "'I will become the God of the new world.' Bullets inflict fatal divine retribution."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.damage *= 2.5f;
        // This is a plain assignment, so extra copies add nothing here while damage keeps
        // compounding: two copies give 2.5 × 2.5 = 6.25.
        gun.unblockable = true;
        // GetStats labels this 1.4 factor as "+40%" attack delay and marks it negative.
        gun.attackSpeed *= 1.4f;
    }
    protected override CardInfoStat[] GetStats() {
        return new CardInfoStat[] { Stat(true, "Heart Attack Damage", "+150%"), Stat(true, "Fate Execution", "Unblockable"), Stat(false, "Attack Delay", "+40%") };
    }

    }
}
