/*
 * Defines a Rare card with large gains in damage, bullet size and knockback, paid for by a raised
 * attackSpeed, and attaches an IAmAtomicEffect component to the player while the card is held.
 * SetupStats changes the stats and ApplyCardEffect adds the component when the card is applied.
 * RemoveCardEffect destroys the component when the card is taken away.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class KanekiDragonKakujaColossus : AnimeCardBase
    {
        protected override string GetTitle() => "Kaneki: Dragon Calamity";
        protected override string GetDescription() => "Towering colossal Kagune structure blanketing city blocks in biological spikes.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.5f;
            gun.size *= 2.4f;
            gun.knockback *= 3.0f;
            // This is the only factor above 1 on attackSpeed among these cards, and GetStats lists
            // it with false as +40% attack delay.
            gun.attackSpeed *= 1.4f;
        }
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // AddComponent is called on each application without checking for an existing
            // instance.
            player.gameObject.AddComponent<IAmAtomicEffect>();
        }
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // GetComponent returns a single instance, so each removal destroys at most one, and
            // the null check makes removal do nothing when none is found.
            var effect = player.gameObject.GetComponent<IAmAtomicEffect>();
            // DestroyImmediate removes the component at once instead of at the end of the frame.
            if (effect != null) Object.DestroyImmediate(effect);
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+150%"), Stat(true, "Bullet Size", "+140%"), Stat(true, "Knockback", "+200%"), Stat(false, "Attack Delay", "+40%")
        };
    }
}
