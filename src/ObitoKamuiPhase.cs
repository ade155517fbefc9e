/*
 * Defines a rare card that shortens block cooldown and raises movement speed in SetupStats, and
 * attaches a TimeErasureEffect component to the player's GameObject in ApplyCardEffect.
 * RemoveCardEffect finds and destroys that component, so both methods must use the same type.
 */
using System;
using AnimeCards;
using UnboundLib.Cards;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class ObitoKamuiPhase : AnimeCardBase
    {
        protected override string GetTitle() { return "Obito: Kamui Dimension"; }
        protected override string GetDescription() { return "Slip through reality, phasing your physical mass into the Kamui dimension."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A cooldown multiplier of 1.0 becomes 0.75 here, which is listed as -25% Block
            // Cooldown.
            block.cdMultiplier *= 0.75f;
            statModifiers.movementSpeed *= 1.25f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Each application adds a new component even if one is already present, so two copies
            // of the card leave two TimeErasureEffect components on the GameObject.
            player.gameObject.AddComponent<TimeErasureEffect>();
        }

        /// <summary>
        /// Destroys at most one component per removal. It does nothing if none is present, and
        /// Unity removes the component at once.
        /// </summary>
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            TimeErasureEffect comp = player.gameObject.GetComponent<TimeErasureEffect>();
            if (comp != null) UnityEngine.Object.DestroyImmediate(comp);
        }

        /// <summary>
        /// The Ability line is display text only; nothing in GetStats adds the component.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Block Cooldown", "-25%"), Stat(true, "Move Speed", "+25%"), Stat(true, "Ability", "Kamui Phase on Block") };
    }
}
