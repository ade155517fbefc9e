/*
 * Scales damage and bullet speed and adds one projectile for this uncommon card, listing the three
 * changes as stats.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class SanemiDustWhirlwindGale : AnimeCardBase
    {
        protected override string GetTitle() => "Sanemi: Dust Whirlwind Cutter";
        protected override string GetDescription() => "Savage wind cyclones slice in reckless spirals, deflecting incoming fire.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.55f;
            // Speed 1 becomes 1.5, listed as "+50%".
            gun.projectileSpeed *= 1.5f;
            // Projectiles are added, not multiplied, so each copy gives one more shot: 1 becomes
            // 2.
            gun.numberOfProjectiles += 1;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Damage", "+55%"), Stat(true, "Bullet Speed", "+50%"), Stat(true, "Projectiles", "+1") };
    }
}
