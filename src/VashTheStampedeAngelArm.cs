/*
 * Defines a rare yellow-themed card that greatly multiplies damage, bullet size and knockback,
 * slows firing, and attaches an IAmAtomicEffect component to the player while the card is held. It
 * shares that component type with the Cosmic Garou card, so both cards add and destroy instances
 * of the same type.
 */
using System;
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class VashTheStampedeAngelArm : AnimeCardBase
    {
        protected override string GetTitle() { return "Vash: Sixty Billion Dollar"; }
        protected override string GetDescription() { return "Humanoid Typhoon unleashes the Angel Arm: an apocalyptic antimatter particle beam."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.6 times damage is listed as +160%: 10 becomes 26.
            gun.damage *= 2.60f;
            gun.size *= 2.20f;
            gun.knockback *= 3.00f;
            // Here attackSpeed grows by 1.35, which the stat list calls +35% attack delay and
            // marks false as the penalty.
            gun.attackSpeed *= 1.35f;
        }
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Each call adds a new instance, so this card and the Cosmic Garou card together leave
            // two on the player.
            player.gameObject.AddComponent<IAmAtomicEffect>();
        }
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // GetComponent may return the instance added by the other card; that is harmless only
            // because both cards add the same type.
            IAmAtomicEffect effect = player.gameObject.GetComponent<IAmAtomicEffect>();
            // DestroyImmediate removes the component at once, and the null check skips a player
            // that has none.
            if (effect != null) UnityEngine.Object.DestroyImmediate(effect);
        }
        /// <summary>
        /// Only the attack delay entry passes false.
        /// </summary>
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Damage", "+160%"), Stat(true, "Bullet Size", "+120%"), Stat(true, "Knockback", "+200%"), Stat(false, "Attack Delay", "+35%") }; }
    }
}
