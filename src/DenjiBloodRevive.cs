/*
 * Card that adds life steal and raises max health. It changes only the character modifiers and
 * leaves the gun alone.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class DenjiBloodRevive : AnimeCardBase
    {
        protected override string GetTitle() => "Denji: Blood Engine";
        protected override string GetDescription() => "Drinking enemy blood fuels the chainsaw devil, instantly revitalizing your wounds.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Life steal is added, so two copies give +0.8 in total. Health is multiplied, so two
            // copies give 1.25 × 1.25 ≈ 1.56 times the health.
            statModifiers.lifeSteal += 0.4f;
            statModifiers.health *= 1.25f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Life Steal", "+40%"),
            Stat(true, "Max Health", "+25%")
        };
    }
}
