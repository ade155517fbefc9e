/*
 * Defines a card that scales damage, bullet size and move speed in SetupStats; GetStats lists each
 * as a rise over one.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class RyukoKisaragiScissorBlade : AnimeCardBase
    {
        protected override string GetTitle() => "Ryuko: Senketsu Kisaragi";
        protected override string GetDescription() => "Absolute synchronization with Life Fibers; colossal golden Scissor Blade cleaves all.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.20 is "+120%": 10 damage becomes 22.
            gun.damage *= 2.20f;
            // A factor of 1.90 on size is listed as "+90%"; a size of 1 becomes 1.9.
            gun.size *= 1.90f;
            // 1.40 appears as "+40%" move speed.
            statModifiers.movementSpeed *= 1.40f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+120%"),
            Stat(true, "Bullet Size", "+90%"),
            Stat(true, "Move Speed", "+40%")
        };
    }
}
