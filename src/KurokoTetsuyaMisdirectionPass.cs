/*
 * Defines a Common card that speeds bullets, shortens block cooldown, raises move speed and
 * attaches a BoogieWoogieEffect component to the player while the card is held. SetupStats applies
 * the factors, ApplyCardEffect adds the component and RemoveCardEffect destroys one found on the
 * player. The Uta card attaches the same component type, so holding both cards puts two such
 * components on the player.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class KurokoTetsuyaMisdirectionPass : AnimeCardBase
    {
        protected override string GetTitle() => "Kuroko: Phantom Misdirection";
        protected override string GetDescription() => "Low presence misdirection redirects opponent attention, making passes invisible.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.projectileSpeed *= 1.5f;
            // 0.75 on the cooldown multiplier is shown as -25% block cooldown.
            block.cdMultiplier *= 0.75f;
            statModifiers.movementSpeed *= 1.2f;
        }
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // No check is made for an existing component, so each application calls AddComponent
            // again.
            player.gameObject.AddComponent<BoogieWoogieEffect>();
        }
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // If no component is found, removal does nothing. When several exist, GetComponent
            // picks one and only that one is destroyed.
            var effect = player.gameObject.GetComponent<BoogieWoogieEffect>();
            if (effect != null) Object.DestroyImmediate(effect);
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Bullet Speed", "+50%"), Stat(true, "Block Cooldown", "-25%"), Stat(true, "Move Speed", "+20%")
        };
    }
}
