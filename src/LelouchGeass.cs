/*
 * Defines a rare card that grants one extra block, multiplies block cooldown by 1.25, and attaches
 * a TimeStopEffect component while the card is held. ApplyCardEffect and RemoveCardEffect must
 * name the same component type to stay paired.
 */
using System;
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;
using AnimeCards;

namespace AnimeCards.Cards
{
    public class LelouchGeass : AnimeCardBase
    {
            protected override string GetTitle() { return "Lelouch: Absolute Geass"; }
    protected override string GetDescription() { return "'Lelouch vi Britannia commands you: Freeze!' Stuns opponents when you block."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        block.additionalBlocks++;
        // The 1.25 factor is the "+25%" cooldown that GetStats marks as a negative line.
        block.cdMultiplier *= 1.25f;
    }
    public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) {
        player.gameObject.AddComponent<TimeStopEffect>();
    }
    public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) {
        var effect = player.gameObject.GetComponent<TimeStopEffect>();
        // The null check covers removal when no component is present. DestroyImmediate removes the
        // component in the same frame.
        if (effect != null) UnityEngine.Object.DestroyImmediate(effect);
    }
    protected override CardInfoStat[] GetStats() {
        // The "1.75s" figure is display text only; no duration is set in this class.
        return new CardInfoStat[] { Stat(true, "Geass Command on Block", "1.75s Enemy Freeze"), Stat(true, "Extra Block", "+1"), Stat(false, "Block Cooldown", "+25%") };
    }

    }
}
