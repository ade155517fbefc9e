/*
 * Defines an uncommon card that raises health, knockback and damage, and gives the player an
 * AlmightyPushEffect component while the card is held. ApplyCardEffect adds the component and
 * RemoveCardEffect destroys one, so these two calls must stay paired for the player to end up
 * without it.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class CharonReflectingCounterForce : AnimeCardBase
    {
        protected override string GetTitle() => "Charon: Second Gen Impact";
        protected override string GetDescription() => "Absorbs kinetic impact and heat directly into his body, releasing it as shockwaves.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health *= 1.75f;
            gun.knockback *= 2.5f;
            gun.damage *= 1.4f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<AlmightyPushEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // If the card was never applied, or the component is already gone, GetComponent yields
            // null and nothing is destroyed. DestroyImmediate removes the component at once rather
            // than at the end of the frame.
            AlmightyPushEffect effect = player.gameObject.GetComponent<AlmightyPushEffect>();
            if (effect != null) DestroyImmediate(effect);
        }

        /// <summary>
        /// The 2.5 knockback factor shows as +150%, and the other labels likewise equal their
        /// factor minus one.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Health", "+75%"),
                Stat(true, "Knockback", "+150%"),
                Stat(true, "Damage", "+40%")
            };
        }
    }
}
