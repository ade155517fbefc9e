/*
 * Defines a rare card that multiplies damage, bullet size and knockback, and attaches an
 * IAmAtomicEffect to the player while the card is held. Its apply and remove overrides work as a
 * pair on the player's GameObject: one adds a component and the other later destroys one found
 * there.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class NatakuSonRadioactiveHeat : AnimeCardBase
    {
        protected override string GetTitle() => "Nataku Son: Nuclear Radiation";
        protected override string GetDescription() => "Uncontrolled nuclear fission firing radioactive fire pillars into the stratosphere.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.NatureBrown;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.5f;
            gun.size *= 2.1f;
            gun.knockback *= 2.8f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<IAmAtomicEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Several cards add this component type, so GetComponent may return an instance that
            // another card added. When no instance is present it yields null and nothing is
            // destroyed.
            IAmAtomicEffect effect = player.gameObject.GetComponent<IAmAtomicEffect>();
            if (effect != null) DestroyImmediate(effect);
        }

        /// <summary>
        /// 2.5 shows as +150%, 2.1 as +110% and 2.8 as +180%.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+150%"),
                Stat(true, "Bullet Size", "+110%"),
                Stat(true, "Knockback", "+180%")
            };
        }
    }
}
