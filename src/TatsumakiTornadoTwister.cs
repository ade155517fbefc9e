/*
 * Defines a rare green-themed card that multiplies damage, bullet size, health and knockback, and
 * attaches a RulersAuthorityEffect component to the player while the card is held. ApplyCardEffect
 * adds it and RemoveCardEffect destroys it, so the two hooks must stay paired.
 */
using System;
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class TatsumakiTornadoTwister : AnimeCardBase
    {
        protected override string GetTitle() { return "Tatsumaki: Tornado Twister"; }
        protected override string GetDescription() { return "Crush mountains with green telekinetic vortex and barrier containment."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.PoisonGreen; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.9 times damage is listed as +90%: 10 becomes 19.
            gun.damage *= 1.90f;
            gun.size *= 1.60f;
            statModifiers.health *= 1.35f;
            // Doubling knockback is shown as +100%.
            gun.knockback *= 2.00f;
        }
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // A new component is added per call, so taking the card twice leaves two instances on
            // the player.
            player.gameObject.AddComponent<RulersAuthorityEffect>();
        }
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Only the one instance that GetComponent returns is destroyed per removal.
            RulersAuthorityEffect effect = player.gameObject.GetComponent<RulersAuthorityEffect>();
            // The null check covers a player without the component, and DestroyImmediate drops the
            // component immediately, so a lookup later in the same frame will not find it.
            if (effect != null) UnityEngine.Object.DestroyImmediate(effect);
        }
        /// <summary>
        /// These literal strings must be edited along with any factor changed in SetupStats.
        /// </summary>
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Damage", "+90%"), Stat(true, "Bullet Size", "+60%"), Stat(true, "Health", "+35%"), Stat(true, "Knockback", "+100%") }; }
    }
}
