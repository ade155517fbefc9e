/*
 * Rare card that multiplies damage, bullet size and knockback, and attaches an AlmightyPushEffect
 * component while the card is held. ApplyCardEffect and RemoveCardEffect each handle one instance,
 * so they must stay paired.
 */
using System;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class ObeliskTheTormentorFist : AnimeCardBase
    {
        protected override string GetTitle() => "Obelisk: Fist of Fate";
        protected override string GetDescription() => "Tribute two allies to deliver an omnipotent blue shockwave that shatters the arena.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.4f;
            gun.size *= 2.0f;
            // A knockback factor of 3.0 shows as +200%, and a second copy makes knockback 9 times
            // the base.
            gun.knockback *= 3.0f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // A new instance is added each time, even if another card has already attached the
            // same type.
            player.gameObject.AddComponent<AlmightyPushEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // DestroyImmediate removes the component at once. The null check lets removal pass
            // without error when no component remains.
            var effect = player.gameObject.GetComponent<AlmightyPushEffect>();
            if (effect != null) UnityEngine.Object.DestroyImmediate(effect);
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+140%"),
            Stat(true, "Bullet Size", "+100%"),
            Stat(true, "Knockback", "+200%")
        };
    }
}
