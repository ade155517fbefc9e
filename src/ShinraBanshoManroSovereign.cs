/*
 * Defines a rare card that raises damage, bullet size, health and move speed, and attaches an
 * IAmAtomicEffect to the player while the card is held. ApplyCardEffect adds the component and
 * RemoveCardEffect destroys one found on the same GameObject, so the two overrides must stay
 * matched.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class ShinraBanshoManroSovereign : AnimeCardBase
    {
        protected override string GetTitle() => "Shinra: Banshoman Shinra";
        protected override string GetDescription() => "God of the New World: turns the earth itself into a surreal stylized anime universe.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.6f;
            gun.size *= 2f;
            statModifiers.health *= 1.5f;
            statModifiers.movementSpeed *= 1.4f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<IAmAtomicEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Other cards add the same component type, so the instance found may not be the one
            // this card added. A null lookup, as when nothing was added, skips the destroy.
            IAmAtomicEffect effect = player.gameObject.GetComponent<IAmAtomicEffect>();
            if (effect != null) DestroyImmediate(effect);
        }

        /// <summary>
        /// 2.6 shows as +160%, 2f as +100%, 1.5 health as +50% and 1.4 move speed as +40%.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+160%"),
                Stat(true, "Bullet Size", "+100%"),
                Stat(true, "Health", "+50%"),
                Stat(true, "Move Speed", "+40%")
            };
        }
    }
}
