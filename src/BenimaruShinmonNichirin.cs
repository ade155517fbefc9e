/*
 * Defines a rare card that multiplies damage, bullet size and knockback at the cost of a longer
 * attack delay. While the card is held, the player carries an extra component: ApplyCardEffect
 * adds it, and RemoveCardEffect destroys one instance found on the player's GameObject.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    /// <summary>
    /// Rare card with large multipliers. It also attaches an IAmAtomicEffect, the same
    /// component other cards attach.
    /// </summary>
    public class BenimaruShinmonNichirin : AnimeCardBase
    {
        protected override string GetTitle() => "Benimaru: Akatsuki Nichirin";
        protected override string GetDescription() => "Hybrid 2nd and 3rd Generation master manifests the red sun wheel of total annihilation.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.7f;
            gun.size *= 2.3f;
            gun.knockback *= 3.0f;
            // This factor is the card's cost: 1.35 is listed as Attack Delay +35%, which is the
            // one entry marked false in GetStats.
            gun.attackSpeed *= 1.35f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<IAmAtomicEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Other cards add the same component type, so the instance found here may be one that
            // another card added. If no instance is present, GetComponent yields null and nothing
            // is destroyed.
            IAmAtomicEffect effect = player.gameObject.GetComponent<IAmAtomicEffect>();
            if (effect != null) DestroyImmediate(effect);
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+170%"),
                Stat(true, "Bullet Size", "+130%"),
                Stat(true, "Knockback", "+200%"),
                Stat(false, "Attack Delay", "+35%")
            };
        }
    }
}
