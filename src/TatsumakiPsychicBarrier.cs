/*
 * Defines an uncommon card that adds two blocks, ten block healing and 0.25 block cooldown, all by
 * addition.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;

namespace AnimeCards.Cards
{
    public class TatsumakiPsychicBarrier : AnimeCardBase
    {
            protected override string GetTitle() { return "Tatsumaki: Absolute Barrier"; }
    protected override string GetDescription() { return "A dense spherical psychokinetic barrier that deflects all incoming attacks."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.PoisonGreen; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // Additive changes stack linearly, so two copies give four extra blocks and 20 healing.
        block.additionalBlocks += 2;
        block.healing += 10f;
        // GetStats shows cdAdd as a flat "+0.25s". It is a separate field from cdMultiplier, which
        // LelouchGeass scales by a percentage.
        block.cdAdd += 0.25f;
    }
    protected override CardInfoStat[] GetStats() {
        return new CardInfoStat[] { Stat(true, "Additional Blocks", "+2"), Stat(true, "Heal on Block", "+10 HP"), Stat(false, "Block Cooldown", "+0.25s") };
    }

    }
}
