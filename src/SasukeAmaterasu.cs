/*
 * Builds a rare card that raises damage through two separate multipliers, damage by 1.6 and bullet
 * damage by 1.25, and GetStats lists each as its own row.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class SasukeAmaterasu : AnimeCardBase
    {
        protected override string GetTitle() => "Sasuke: Amaterasu";
        protected override string GetDescription() => "Cast inextinguishable black flames on whatever your eyes focus upon.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.6f;
            // If both factors scale the same hit, the combined gain is 1.6 × 1.25 = 2.0, double
            // the base damage.
            gun.bulletDamageMultiplier *= 1.25f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Damage", "+60%"),
                Stat(true, "Black Flame Burn", "+25% extra damage multiplier")
            };
        }
    }
}
