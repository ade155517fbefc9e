/*
 * Defines a rare card that multiplies health by 1.3, adds one respawn, and attaches a
 * VampireRegenEffect component to the player's object while the card is held. SetupStats changes
 * the stats, ApplyCardEffect adds the component, RemoveCardEffect destroys it, and GetStats
 * supplies the card text.
 */
using System;
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;

namespace AnimeCards.Cards
{
    public class CCCodeImmortal : AnimeCardBase
    {
            protected override string GetTitle() { return "C.C.: Code of Immortality"; }
    protected override string GetDescription() { return "Bearer of the Code: death is impossible, continually mending mortal injuries."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.PoisonGreen; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // The 1.3 factor is the "+30%" shown in GetStats; a factor of 1.0 becomes 1.3.
        statModifiers.health *= 1.3f;
        statModifiers.respawns++;
    }
    public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) {
        // Each application adds another component, so taking the card twice leaves two instances
        // on the object.
        player.gameObject.AddComponent<VampireRegenEffect>();
    }
    public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) {
        var effect = player.gameObject.GetComponent<VampireRegenEffect>();
        // GetComponent finds one instance, and the null check skips removal when none is present.
        // DestroyImmediate removes the component at once rather than at the end of the frame.
        if (effect != null) UnityEngine.Object.DestroyImmediate(effect);
    }
    protected override CardInfoStat[] GetStats() {
        // The "+5 HP/s" text is typed by hand and is not read from the component.
        return new CardInfoStat[] { Stat(true, "Code Regeneration", "+5 HP/s"), Stat(true, "Immortality Revive", "+1 Respawn"), Stat(true, "Max Health", "+30%") };
    }

    }
}
