/*
 * Builds a common card that multiplies damage by 1.4, knockback by 2.0 and projectile size by 1.4,
 * with GetStats giving one text row for each change.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class NarutoRasengan : AnimeCardBase
    {
        protected override string GetTitle() => "Naruto: Rasengan";
        protected override string GetDescription() => "A self-sustaining sphere of spiraling chakra that grinds into the opponent.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.4f;
            // Doubling compounds with other knockback cards: after Gear Fourth's 2.2 the factor
            // becomes 4.4.
            gun.knockback *= 2.0f;
            gun.size *= 1.4f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Damage", "+40%"),
                Stat(true, "Knockback", "+100%"),
                Stat(true, "Chakra Sphere Size", "+40%")
            };
        }
    }
}
