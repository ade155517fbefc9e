/*
 * Defines an uncommon card that multiplies health by 1.4 and both movement speed and jump by 1.3,
 * shown as "+40%", "+30%" and "+30%".
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;

namespace AnimeCards.Cards
{
    public class SuzakuLiveGeass : AnimeCardBase
    {
            protected override string GetTitle() { return "Suzaku: 'Live!' Command"; }
    protected override string GetDescription() { return "Compelled by Geass never to perish: superhuman evasion and survival tenacity."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // This card only changes stats and adds no component, so removal has nothing to clean up.
        // Two copies raise health by 1.4 × 1.4 = 1.96.
        statModifiers.health *= 1.4f;
        statModifiers.movementSpeed *= 1.3f;
        statModifiers.jump *= 1.3f;
    }
    protected override CardInfoStat[] GetStats() {
        return new CardInfoStat[] { Stat(true, "Survival Max Health", "+40%"), Stat(true, "Movement Speed", "+30%"), Stat(true, "Jump Height", "+30%") };
    }

    }
}
