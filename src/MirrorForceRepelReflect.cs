/*
 * Card that adds bullet reflects, shortens block cooldown and raises health. While the card is
 * held, it also keeps an AlmightyPushEffect component on the player. The apply and remove methods
 * each add or destroy one instance.
 */
using System;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class MirrorForceRepelReflect : AnimeCardBase
    {
        protected override string GetTitle() => "Mirror Force: Barrier Blast";
        protected override string GetDescription() => "Trap card activated! Deflects enemy bullets outward with explosive reflection force.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Reflects are added as a count, so the gain is always +3 however many reflects the
            // gun already has.
            gun.reflects += 3;
            block.cdMultiplier *= 0.75f;
            statModifiers.health *= 1.3f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Other cards here share this component type, so each card's apply adds its own
            // instance.
            player.gameObject.AddComponent<AlmightyPushEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Removal destroys whichever AlmightyPushEffect GetComponent finds first, which is not
            // necessarily the one this card added. The null check skips a player that has none.
            var effect = player.gameObject.GetComponent<AlmightyPushEffect>();
            if (effect != null) UnityEngine.Object.DestroyImmediate(effect);
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Reflects", "+3"),
            Stat(true, "Block Cooldown", "-25%"),
            Stat(true, "Health", "+30%")
        };
    }
}
