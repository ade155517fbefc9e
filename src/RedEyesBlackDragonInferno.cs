/*
 * Card that multiplies damage, knockback and bullet size. Each factor is shown as a percent in
 * GetStats.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class RedEyesBlackDragonInferno : AnimeCardBase
    {
        protected override string GetTitle() => "Red-Eyes: Inferno Fire Blast";
        protected override string GetDescription() => "The black dragon of potential; fires blazing dark-red infernos that burn everything.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.75f;
            // A factor of 2.2 shows as +120%. The three factors are independent, so their order in
            // SetupStats does not change the result, and stacking copies compounds each one.
            gun.knockback *= 2.2f;
            gun.size *= 1.5f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+75%"),
            Stat(true, "Knockback", "+120%"),
            Stat(true, "Bullet Size", "+50%")
        };
    }
}
