/*
 * Defines a rare card that scales block cooldown, movement speed and damage in SetupStats. It also
 * attaches a BoogieWoogieEffect component to the player when the card is applied and destroys that
 * component when the card is removed, so the two calls work as a pair.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class AoiTodoBoogieSwap : AnimeCardBase
    {
        protected override string GetTitle() => "Todo: 530,000 IQ Swap";

        protected override string GetDescription() =>
            "A single clap swaps positions with enemy; disorienting battlefield mastery.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Each factor multiplies the value the field already holds; a cooldown multiplier of
            // 1.0 becomes 0.75, which the stats list shows as -25%.
            block.cdMultiplier *= 0.75f;
            statModifiers.movementSpeed *= 1.20f;
            gun.damage *= 1.30f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data,
            HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // AddComponent adds a new instance on every call, even if one is already attached.
            player.gameObject.AddComponent<BoogieWoogieEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data,
            HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // GetComponent returns only the first matching component, so each removal destroys one
            // instance. The null check skips removal when none is attached.
            var eff = player.gameObject.GetComponent<BoogieWoogieEffect>();
            if (eff != null) UnityEngine.Object.DestroyImmediate(eff);
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Ability", "Swap Position with Enemy on Block"),
            Stat(true, "Block Cooldown", "-25%"),
            Stat(true, "Move Speed", "+20%")
        };
    }
}
