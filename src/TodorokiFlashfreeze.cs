/*
 * Builds an uncommon card that multiplies damage by 1.5, adds 0.25 to slow and scales projectile
 * size by 1.4. GetStats gives one row per change.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class TodorokiFlashfreeze : AnimeCardBase
    {
        protected override string GetTitle() => "Todoroki: Flashfreeze Heatwave";
        protected override string GetDescription() => "Instantly chill the air with your right side, then superheat it with your left.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.5f;
            // Slow is added while the other two stats are multiplied, so a second application
            // brings slow to +0.5 but damage to 2.25 times the base.
            gun.slow += 0.25f;
            gun.size *= 1.4f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Thermal Shock Damage", "+50%"),
                Stat(true, "Freezing Chill Slow", "+25%"),
                Stat(true, "Blast Size", "+40%")
            };
        }
    }
}
