/*
 * Defines a card that scales block cooldown, health and damage in SetupStats. When the card is
 * applied it attaches an AlmightyPushEffect component to the player's object, and RemoveCardEffect
 * looks that component up and destroys it. The labels in GetStats are literal strings, so they
 * must be edited by hand whenever a factor here changes.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class AsukaATFieldShatter : AnimeCardBase
    {
        protected override string GetTitle() => "Asuka: AT Field Resonance";
        protected override string GetDescription() => "Absolute Terror Field octagonal barriers deflecting kinetic shells and slicing enemies.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The cooldown multiplier is multiplied, not replaced, so it compounds with other
            // changes to it; a 6-second cooldown becomes 4.5.
            block.cdMultiplier *= 0.75f;
            statModifiers.health *= 1.40f;
            // A factor of 1.45 is what GetStats shows as "+45%"; 10 damage becomes 14.5.
            gun.damage *= 1.45f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<AlmightyPushEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            AlmightyPushEffect comp = player.gameObject.GetComponent<AlmightyPushEffect>();
            // GetComponent yields null when no such component is attached, so removal then does
            // nothing; DestroyImmediate takes the component off at once rather than at the end of
            // the frame.
            if (comp != null) UnityEngine.Object.DestroyImmediate(comp);
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Block Cooldown", "-25%"),
            Stat(true, "Health", "+40%"),
            Stat(true, "Damage", "+45%")
        };
    }
}
