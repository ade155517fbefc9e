/*
 * Scales damage, bullet size and movement speed by constant factors, with the card's stat list
 * giving each factor as a percentage.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class DomaIceLotusFreezingMist : AnimeCardBase
    {
        protected override string GetTitle() => "Doma: Crystalline Ice Lotus";
        protected override string GetDescription() => "Golden fans spread powdered frost in the air, freezing enemy lung tissue.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.7f;
            // Size 1 becomes 1.6, reported as "+60%"; each listed percentage is its multiplier
            // minus one.
            gun.size *= 1.6f;
            // Movement speed lives on the character stat modifiers rather than the gun, so it
            // changes the player, not the shots.
            statModifiers.movementSpeed *= 1.25f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Damage", "+70%"), Stat(true, "Bullet Size", "+60%"), Stat(true, "Move Speed", "+25%") };
    }
}
