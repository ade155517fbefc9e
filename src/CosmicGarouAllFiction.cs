/*
 * Defines a rare purple-themed card that multiplies damage, bullet size, knockback and health, and
 * attaches an IAmAtomicEffect component to the owning player while the card is held.
 * ApplyCardEffect adds the component and RemoveCardEffect destroys it again, so the two must stay
 * paired.
 */
using System;
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class CosmicGarouAllFiction : AnimeCardBase
    {
        protected override string GetTitle() { return "Garou: Nuclear Fission"; }
        protected override string GetDescription() { return "Omnicidal cosmic fist unleashing nuclear fission and gamma-ray burst blasts."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.3 times damage is listed as +130%: 10 becomes 23.
            gun.damage *= 2.30f;
            gun.size *= 1.80f;
            gun.knockback *= 2.50f;
            statModifiers.health *= 1.40f;
        }
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Each call adds a new component, so holding this card twice, or holding it together
            // with the Vash card that adds the same type, leaves several instances on the player.
            player.gameObject.AddComponent<IAmAtomicEffect>();
        }
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // GetComponent returns just one instance, so each removal destroys only one of
            // possibly several.
            IAmAtomicEffect effect = player.gameObject.GetComponent<IAmAtomicEffect>();
            // The null check covers a player without the component, and DestroyImmediate removes
            // the component at once, so a later lookup in the same frame will not find it.
            if (effect != null) UnityEngine.Object.DestroyImmediate(effect);
        }
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Damage", "+130%"), Stat(true, "Bullet Size", "+80%"), Stat(true, "Knockback", "+150%"), Stat(true, "Health", "+40%") }; }
    }
}
