/*
 * Builds a rare card that scales movement speed, bullet speed and attack speed in SetupStats. When
 * the card is applied, it also attaches a FlyingRaijinEffect component to the player's GameObject.
 * RemoveCardEffect looks that component up again and destroys it, so the two methods must stay
 * paired on the same component type.
 */
using System;
using AnimeCards;
using UnboundLib.Cards;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class MinatoHiraishin : AnimeCardBase
    {
        protected override string GetTitle() { return "Minato: Flying Raijin"; }
        protected override string GetDescription() { return "Mark space with special formula seals; teleport instantly to bullet marks."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.35f;
            gun.projectileSpeed *= 1.6f;
            // A lower attackSpeed value is listed as a faster attack: 0.8 is shown in GetStats as
            // +20% Attack Speed.
            gun.attackSpeed *= 0.8f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // AddComponent runs on every application, so holding the card twice puts two
            // FlyingRaijinEffect components on the same GameObject.
            player.gameObject.AddComponent<FlyingRaijinEffect>();
        }

        /// <summary>
        /// Removes a single component per removed card. The null check covers a player with no such
        /// component, and the destroy takes effect at once.
        /// </summary>
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            FlyingRaijinEffect comp = player.gameObject.GetComponent<FlyingRaijinEffect>();
            if (comp != null) UnityEngine.Object.DestroyImmediate(comp);
        }

        /// <summary>
        /// The Ability entry is text only, and GetStats does not itself attach anything.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Move Speed", "+35%"), Stat(true, "Bullet Speed", "+60%"), Stat(true, "Attack Speed", "+20%"), Stat(true, "Ability", "Flying Raijin Teleport") };
    }
}
