/*
 * Defines an uncommon blue-themed card that shortens block cooldown, adds health and two bullet
 * reflects, and attaches an AlmightyPushEffect component to the player while the card is held.
 * ApplyCardEffect adds the component and RemoveCardEffect destroys it, so the two hooks must stay
 * paired.
 */
using System;
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class SilverFangWaterStreamRock : AnimeCardBase
    {
        protected override string GetTitle() { return "Silver Fang: Water Stream"; }
        protected override string GetDescription() { return "Deflect and parry enemy force harmlessly away with flowing water streams."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DefensiveBlue; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // cdMultiplier scales block cooldown: a 4-second cooldown drops to 3.
            block.cdMultiplier *= 0.75f;
            statModifiers.health *= 1.40f;
            // Reflects are counted, not scaled, so 0 becomes 2.
            gun.reflects += 2;
        }
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Each call adds a new component, so applying the card twice leaves two on the player.
            player.gameObject.AddComponent<AlmightyPushEffect>();
        }
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // GetComponent yields one instance, so each removal destroys only one of possibly
            // several.
            AlmightyPushEffect effect = player.gameObject.GetComponent<AlmightyPushEffect>();
            // The null check skips a player without the component, and DestroyImmediate removes it
            // at once.
            if (effect != null) UnityEngine.Object.DestroyImmediate(effect);
        }
        /// <summary>
        /// Labels here must match the three changes in SetupStats by hand.
        /// </summary>
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Block Cooldown", "-25%"), Stat(true, "Health", "+40%"), Stat(true, "Reflects", "+2") }; }
    }
}
