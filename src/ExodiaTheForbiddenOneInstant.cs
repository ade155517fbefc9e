/*
 * Rare card with large multipliers to damage, bullet size and knockback, plus a longer shot delay.
 * It also attaches an IAmAtomicEffect component to the player for as long as the card is held.
 * ApplyCardEffect adds the component, and RemoveCardEffect destroys it.
 */
using System;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class ExodiaTheForbiddenOneInstant : AnimeCardBase
    {
        protected override string GetTitle() => "Exodia: Forbidden Obliteration";
        protected override string GetDescription() => "When all five seals are broken: EXODIA OBLITERATE! Unstoppable golden destruction.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.8f;
            gun.size *= 2.5f;
            gun.knockback *= 3.5f;
            // A factor above 1 on attackSpeed lengthens the gap between shots, so this shows as
            // +50% Attack Delay.
            gun.attackSpeed *= 1.5f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Every apply adds another component, so each copy of the card has its own instance.
            player.gameObject.AddComponent<IAmAtomicEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            var effect = player.gameObject.GetComponent<IAmAtomicEffect>();
            // DestroyImmediate removes the component at once rather than at the end of the frame,
            // so it is already gone for any later call in that frame.
            if (effect != null) UnityEngine.Object.DestroyImmediate(effect);
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+180%"),
            Stat(true, "Bullet Size", "+150%"),
            Stat(true, "Knockback", "+250%"),
            Stat(false, "Attack Delay", "+50%")
        };
    }
}
