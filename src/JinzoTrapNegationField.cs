/*
 * Card that raises damage and health, shortens block cooldown, and keeps an AlmightyPushEffect
 * component on the player while the card is held. Other cards in this set attach the same
 * component type, so several instances may sit on one player at once.
 */
using System;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class JinzoTrapNegationField : AnimeCardBase
    {
        protected override string GetTitle() => "Jinzo: Cybernetic Jammer";
        protected override string GetDescription() => "Cybernetic psychic waves jam enemy traps and neutralize area projectiles.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.65f;
            statModifiers.health *= 1.35f;
            // A factor of 0.8 on cdMultiplier cuts the block cooldown, shown as -20%.
            block.cdMultiplier *= 0.8f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // A fresh component is added on each apply instead of reusing one that is already
            // present.
            player.gameObject.AddComponent<AlmightyPushEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // GetComponent returns the first AlmightyPushEffect it finds, which may be one that
            // another card added. Removal still takes off exactly one instance, so the count stays
            // equal to the number of cards that add it.
            var effect = player.gameObject.GetComponent<AlmightyPushEffect>();
            if (effect != null) UnityEngine.Object.DestroyImmediate(effect);
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+65%"),
            Stat(true, "Health", "+35%"),
            Stat(true, "Block Cooldown", "-20%")
        };
    }
}
