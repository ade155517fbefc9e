/*
 * Defines a rare card that raises bullet speed and move speed, shortens block cooldown, and
 * attaches a TimeErasureEffect to the player while the card is held. ApplyCardEffect adds the
 * component and RemoveCardEffect destroys it; this is the only card in the set that uses this
 * type.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class ShoKusakabeSeveredUniverse : AnimeCardBase
    {
        protected override string GetTitle() => "Sho: Severed Universe";
        protected override string GetDescription() => "Cools the universe's thermal expansion to absolute zero, halting time itself.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.projectileSpeed *= 1.9f;
            statModifiers.movementSpeed *= 1.5f;
            block.cdMultiplier *= 0.75f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<TimeErasureEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // GetComponent returns null when the component is absent, so a removal without an
            // earlier apply does nothing. DestroyImmediate takes the component off at once rather
            // than after the current frame.
            TimeErasureEffect effect = player.gameObject.GetComponent<TimeErasureEffect>();
            if (effect != null) DestroyImmediate(effect);
        }

        /// <summary>
        /// 1.9 shows as +90%, 1.5 as +50%, and the 0.75 cooldown factor as -25%.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Bullet Speed", "+90%"),
                Stat(true, "Move Speed", "+50%"),
                Stat(true, "Block Cooldown", "-25%")
            };
        }
    }
}
