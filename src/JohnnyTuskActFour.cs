/*
 * Defines a rare card that only scales gun damage, projectile speed and bullet size in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class JohnnyTuskActFour : AnimeCardBase
    {
        protected override string GetTitle() => "Johnny: Tusk Act 4 Infinite";

        protected override string GetDescription() =>
            "Golden Ratio rotation creating infinite rotational energy piercing any barrier.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.MagicPink;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The 2.40 factor is shown as +140% below, so a 10-damage shot becomes 24.
            gun.damage *= 2.40f;
            gun.projectileSpeed *= 1.50f;
            gun.size *= 1.50f;
        }

        /// <summary>
        /// Each display line restates one factor from SetupStats as a percentage, equal to the
        /// factor minus one.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+140%"),
            Stat(true, "Bullet Speed", "+50%"),
            Stat(true, "Bullet Size", "+50%")
        };
    }
}
