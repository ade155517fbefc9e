/*
 * Speeds up firing, reloading and movement, each by a fixed factor, without touching damage; its
 * stat list restates the three changes.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class NearSpellingOutTheTruth : AnimeCardBase
    {
        protected override string GetTitle() => "Near: Precision Toy Deduction";
        protected override string GetDescription() => "Stacking dice and assembling white puzzles; discovers enemy weak points instantly.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Lowering attackSpeed is listed as a gain, "+25% Attack Speed"; a delay of 0.4 falls
            // to 0.3.
            gun.attackSpeed *= 0.75f;
            // Reload time 2 becomes 1.4, listed as "-30%".
            gun.reloadTime *= 0.7f;
            statModifiers.movementSpeed *= 1.25f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Attack Speed", "+25%"), Stat(true, "Reload Time", "-30%"), Stat(true, "Move Speed", "+25%") };
    }
}
