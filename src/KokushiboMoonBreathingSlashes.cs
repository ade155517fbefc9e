/*
 * Adds two projectiles and two bounces, scales damage by 1.6 and widens spread for this rare card,
 * and shows its gains as card stats.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class KokushiboMoonBreathingSlashes : AnimeCardBase
    {
        protected override string GetTitle() => "Kokushibo: Moon Breathing";
        protected override string GetDescription() => "Flesh blade trails dozens of chaotic crescent blades cutting around defenses.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.numberOfProjectiles += 2;
            gun.damage *= 1.6f;
            gun.reflects += 2;
            // Spread is added as a flat 0.08 rather than multiplied, so it rises even from a
            // spread of zero, reaching 0.08.
            gun.spread += 0.08f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Projectiles", "+2"), Stat(true, "Damage", "+60%"), Stat(true, "Bounces", "+2") };
    }
}
