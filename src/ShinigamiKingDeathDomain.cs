/*
 * Scales damage, bullet size and health during setup. When the card is applied to a player, it
 * attaches an IAmAtomicEffect component to that player's game object, and it removes that
 * component again when the card is taken away.
 */
using UnityEngine;
using System;

namespace AnimeCards.Cards
{
    public class ShinigamiKingDeathDomain : AnimeCardBase
    {
        protected override string GetTitle() => "Shinigami King: Sovereign Void";
        protected override string GetDescription() => "Ruler of the bone wasteland; writes the destiny of every living being into dust.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Damage 10 becomes 25, listed as "+150%".
            gun.damage *= 2.5f;
            gun.size *= 2.0f;
            statModifiers.health *= 1.45f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // AddComponent runs on every application, so a player holding two copies carries two
            // separate components.
            player.gameObject.AddComponent<IAmAtomicEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // GetComponent returns one component, so with several attached, each removal destroys
            // just one. DestroyImmediate takes it off at once rather than at frame end, and the
            // null check skips players that never received it.
            IAmAtomicEffect effect = player.gameObject.GetComponent<IAmAtomicEffect>();
            if (effect != null) UnityEngine.Object.DestroyImmediate(effect);
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Damage", "+150%"), Stat(true, "Bullet Size", "+100%"), Stat(true, "Health", "+45%") };
    }
}
