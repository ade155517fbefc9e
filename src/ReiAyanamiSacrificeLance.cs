/*
 * Defines a card that scales damage, bullet speed and move speed in SetupStats, listing the same
 * changes in GetStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class ReiAyanamiSacrificeLance : AnimeCardBase
    {
        protected override string GetTitle() => "Rei: Spear of Longinus";
        protected override string GetDescription() => "Double-helical crimson spear piercing through dimensional barriers and souls.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.10 is "+110%": 10 damage becomes 21.
            gun.damage *= 2.10f;
            // A factor of 1.90 on bullet speed is listed as "+90%".
            gun.projectileSpeed *= 1.90f;
            // Move speed rises by a fifth, shown as "+20%".
            statModifiers.movementSpeed *= 1.20f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+110%"),
            Stat(true, "Bullet Speed", "+90%"),
            Stat(true, "Move Speed", "+20%")
        };
    }
}
