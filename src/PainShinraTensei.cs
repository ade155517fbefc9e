/*
 * Builds a rare card that shortens block cooldown and raises health in SetupStats. When the card
 * is applied, it attaches an AlmightyPushEffect component to the player's GameObject.
 * RemoveCardEffect later finds and destroys one such component, so the type used in both methods
 * must match.
 */
using System;
using AnimeCards;
using UnboundLib.Cards;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class PainShinraTensei : AnimeCardBase
    {
        protected override string GetTitle() { return "Pain: Shinra Tensei"; }
        protected override string GetDescription() { return "Almighty Push repels all nearby matter, projectiles, and foes with crushing force."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A cooldown multiplier of 1.0 becomes 0.85, which is listed as -15% Block Cooldown.
            block.cdMultiplier *= 0.85f;
            statModifiers.health *= 1.3f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // AddComponent does not check for an existing component, so each copy of the card adds
            // its own AlmightyPushEffect to the GameObject.
            player.gameObject.AddComponent<AlmightyPushEffect>();
        }

        /// <summary>
        /// Destroys one component per removal. The null check keeps a removal without a matching
        /// component from reaching DestroyImmediate, which removes the component at once.
        /// </summary>
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            AlmightyPushEffect comp = player.gameObject.GetComponent<AlmightyPushEffect>();
            if (comp != null) UnityEngine.Object.DestroyImmediate(comp);
        }

        /// <summary>
        /// The Ability entry comes first here, but it is plain text and carries no number.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Ability", "Almighty Push on Block"), Stat(true, "Block Cooldown", "-15%"), Stat(true, "Health", "+30%") };
    }
}
