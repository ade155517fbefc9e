/*
 * Defines an uncommon card whose only effect is scaling the gun's damage, projectile speed and
 * bullet size in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class ChosoPiercingBloodLaser : AnimeCardBase
    {
        protected override string GetTitle() => "Choso: Piercing Blood Beam";

        protected override string GetDescription() =>
            "Compress blood to absolute limit, firing supersonic laser jet from hands.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Factors multiply the current values, so a gun at 50 damage ends at 90 after the 1.80
            // factor, matching the +80% line below.
            gun.damage *= 1.80f;
            gun.projectileSpeed *= 2.20f;
            gun.size *= 1.20f;
        }

        /// <summary>
        /// These entries are literal display text, kept in step with the factors above by hand; for
        /// example, 2.20 speed is written as "+120%".
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+80%"),
            Stat(true, "Bullet Speed", "+120%"),
            Stat(true, "Bullet Size", "+20%")
        };
    }
}
