/*
 * Adds one projectile and two bounces and scales damage by 1.35 for this card; the stat text lists
 * the same three changes and is kept separately from the numbers that apply them.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class DakiRazorSilkObi : AnimeCardBase
    {
        protected override string GetTitle() => "Daki: Eightfold Obi Slash";
        protected override string GetDescription() => "Sharp silk sashes slice like razors, wrapping around cover to strike hidden foes.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.MagicPink;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.numberOfProjectiles += 1;
            gun.damage *= 1.35f;
            // Bounces are counted on reflects and added flat, so a bullet with 0 bounces gets 2.
            gun.reflects += 2;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Projectiles", "+1"), Stat(true, "Damage", "+35%"), Stat(true, "Bounces", "+2") };
    }
}
