/*
 * Doubles damage and scales bullet size by 1.8 and knockback by 2.2 for this rare card, listing
 * each as a percentage stat.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class ZohakutenThunderDragonsDrum : AnimeCardBase
    {
        protected override string GetTitle() => "Zohakuten: Thunder Dragon Drums";
        protected override string GetDescription() => "Wood dragon heads burst forward with deafening lightning and sound waves.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Damage 10 becomes 20, listed as "+100%".
            gun.damage *= 2.0f;
            gun.size *= 1.8f;
            // Knockback 1 becomes 2.2, listed as "+120%".
            gun.knockback *= 2.2f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Damage", "+100%"), Stat(true, "Bullet Size", "+80%"), Stat(true, "Knockback", "+120%") };
    }
}
