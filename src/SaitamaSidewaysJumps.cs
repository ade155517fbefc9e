/*
 * Defines an uncommon card that multiplies movement speed by 1.6 and jump by 1.5 and adds three
 * jumps, shown as "+60%", "+50%" and "+3" in GetStats.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;

namespace AnimeCards.Cards
{
    public class SaitamaSidewaysJumps : AnimeCardBase
    {
            protected override string GetTitle() { return "Saitama: Serious Sideways Jumps"; }
    protected override string GetDescription() { return "Hop side to side so vigorously you create an army of afterimages."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.TechWhite; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        statModifiers.movementSpeed *= 1.6f;
        statModifiers.jump *= 1.5f;
        // numberOfJumps is a count and is added, so each copy gives three more jumps. The two
        // multipliers compound instead, so two copies give 1.6 × 1.6 = 2.56 movement speed.
        statModifiers.numberOfJumps += 3;
    }
    protected override CardInfoStat[] GetStats() {
        return new CardInfoStat[] { Stat(true, "Movement Speed", "+60%"), Stat(true, "Jump Height", "+50%"), Stat(true, "Extra Jumps", "+3") };
    }

    }
}
