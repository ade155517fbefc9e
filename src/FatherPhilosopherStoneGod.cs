/*
 * Defines a rare card that raises damage, bullet size and health, and also attaches an
 * IAmAtomicEffect component to the player while the card is held. The apply and remove overrides
 * work as a pair: one adds the component and the other destroys one instance found on the same
 * GameObject.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class FatherPhilosopherStoneGod : AnimeCardBase
    {
        protected override string GetTitle() => "Father: Miniature Sun";
        protected override string GetDescription() => "Hold the power of God in the palm of your hand; generates thermonuclear fusion.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.3f;
            gun.size *= 1.9f;
            statModifiers.health *= 1.5f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<IAmAtomicEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Other cards add this same component type, so the instance found and destroyed is not
            // tied to this card. If none exists, the lookup returns null and the player is left
            // unchanged.
            IAmAtomicEffect effect = player.gameObject.GetComponent<IAmAtomicEffect>();
            if (effect != null) DestroyImmediate(effect);
        }

        /// <summary>
        /// 2.3 shows as +130%, 1.9 as +90% and 1.5 as +50%.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+130%"),
                Stat(true, "Bullet Size", "+90%"),
                Stat(true, "Health", "+50%")
            };
        }
    }
}
