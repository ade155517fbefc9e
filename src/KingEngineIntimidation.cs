/*
 * Defines an uncommon purple-themed card that raises health, shortens block cooldown and attaches
 * a KingEngineEffect component to the player while the card is held. The component's behaviour
 * lives in that type; this class adds it in ApplyCardEffect and destroys it in RemoveCardEffect.
 */
using System;
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class KingEngineIntimidation : AnimeCardBase
    {
        protected override string GetTitle() { return "King: The King Engine"; }
        protected override string GetDescription() { return "DOKI DOKI DOKI! The deafening engine sound paralyzes all foes in absolute terror."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health *= 1.60f;
            // cdMultiplier scales block cooldown, so 0.8 means a 20% shorter wait: a 4-second
            // cooldown becomes 3.2 seconds.
            block.cdMultiplier *= 0.80f;
        }
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // A new component is added on each call, so applying the card twice gives the player
            // two of them.
            player.gameObject.AddComponent<KingEngineEffect>();
        }
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Each removal destroys only the one component that GetComponent finds, and the null
            // check skips a player that has none.
            KingEngineEffect effect = player.gameObject.GetComponent<KingEngineEffect>();
            // DestroyImmediate removes the component at once rather than at the end of the frame.
            if (effect != null) UnityEngine.Object.DestroyImmediate(effect);
        }
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Health", "+60%"), Stat(true, "Block Cooldown", "-20%") }; }
    }
}
