/*
 * Defines a rare card that raises damage and movement speed and shortens block cooldown in
 * SetupStats. It attaches a TimeErasureEffect component on apply and destroys it on removal, so
 * ApplyCardEffect and RemoveCardEffect act as a matched pair on the player's GameObject.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class DiavoloKingCrimsonErase : AnimeCardBase
    {
        protected override string GetTitle() => "Diavolo: King Crimson";

        protected override string GetDescription() =>
            "Erase a slice of time and leap past it, leaving foes trapped in their actions.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Each line scales the field's current value; 1.6 and 1.30 match the +60% damage and
            // +30% move speed lines below.
            gun.damage *= 1.6f;
            statModifiers.movementSpeed *= 1.30f;
            block.cdMultiplier *= 0.75f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data,
            HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // A new component is added on every call, even if one is already attached.
            player.gameObject.AddComponent<TimeErasureEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data,
            HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Only the first TimeErasureEffect found is destroyed, and nothing happens when none
            // is attached. DestroyImmediate removes it during this call rather than at the end of
            // the frame.
            var eff = player.gameObject.GetComponent<TimeErasureEffect>();
            if (eff != null) UnityEngine.Object.DestroyImmediate(eff);
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+60%"),
            Stat(true, "Move Speed", "+30%"),
            Stat(true, "Ability", "Time Erasure Dash on Block")
        };
    }
}
