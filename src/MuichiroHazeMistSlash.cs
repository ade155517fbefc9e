/*
 * Raises movement speed and damage and shortens block cooldown, each by a constant factor, and
 * lists those changes as stats on this uncommon card.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class MuichiroHazeMistSlash : AnimeCardBase
    {
        protected override string GetTitle() => "Muichiro: Seventh Form Haze";
        protected override string GetDescription() => "Disorienting tempo shifts that make the swordsman disappear into thick haze.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Movement speed sits on the stat modifiers, so it scales the player, not the gun.
            statModifiers.movementSpeed *= 1.4f;
            gun.damage *= 1.45f;
            // A cooldown multiplier of 1 becomes 0.8, listed as "-20%".
            block.cdMultiplier *= 0.8f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Move Speed", "+40%"), Stat(true, "Damage", "+45%"), Stat(true, "Block Cooldown", "-20%") };
    }
}
