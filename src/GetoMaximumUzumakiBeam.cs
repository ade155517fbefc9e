/*
 * Defines a rare card that trades a slower reload for heavier, larger and faster shots, all set as
 * multipliers in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class GetoMaximumUzumakiBeam : AnimeCardBase
    {
        protected override string GetTitle() => "Geto: Maximum Uzumaki";

        protected override string GetDescription() =>
            "Condense thousands of recycled cursed spirits into a single spiraling cannon.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.20f;
            gun.size *= 2.20f;
            gun.projectileSpeed *= 1.30f;
            // A factor above 1 lengthens the reload, so a 2-second reload becomes 2.6 seconds.
            gun.reloadTime *= 1.30f;
        }

        /// <summary>
        /// The reload entry is passed false, unlike the three gains before it.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+120%"),
            Stat(true, "Bullet Size", "+120%"),
            Stat(true, "Bullet Speed", "+30%"),
            Stat(false, "Reload Time", "+30%")
        };
    }
}
