/*
 * Card that speeds movement, shortens block cooldown and attaches a BoogieWoogieEffect component
 * to the player's object while the card is held. ApplyCardEffect adds the component and
 * RemoveCardEffect takes it off again, so the two methods must stay paired.
 */
using System;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class ChangeOfHeartPuppetry : AnimeCardBase
    {
        protected override string GetTitle() => "Change of Heart: Soul Steal";
        protected override string GetDescription() => "Half-angel, half-devil fairy that swaps tactical positions on blocking.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.MagicPink;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.3f;
            // Multiplying cdMultiplier by 0.8 shortens the block cooldown, which shows as -20%.
            block.cdMultiplier *= 0.8f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // A new component is added on every apply, so a player holding two copies has two
            // components on the object.
            player.gameObject.AddComponent<BoogieWoogieEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // GetComponent returns a single component, so each removal takes off one copy. The
            // null check covers a player that has none left.
            var effect = player.gameObject.GetComponent<BoogieWoogieEffect>();
            if (effect != null) UnityEngine.Object.DestroyImmediate(effect);
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Move Speed", "+30%"),
            Stat(true, "Block Cooldown", "-20%")
        };
    }
}
