/*
 * Multiplies damage by 2.3, health by 1.7 and bullet size by 1.8 for this rare card, listing each
 * factor as a percentage stat.
 */
using UnityEngine;
using System.Linq;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class PriscillaAbyssalDevourer : AnimeCardBase
    {
        protected override string GetTitle() => "Priscilla: One-Horned Abyssal";
        protected override string GetDescription() => "An ancient terror devouring flesh and Yoki, regenerating endlessly from any wound.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Damage 10 becomes 23, shown as "+130%", and later cards multiply from that value.
            gun.damage *= 2.3f;
            statModifiers.health *= 1.7f;
            // Size 1 becomes 1.8, matching "+80%".
            gun.size *= 1.8f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Damage", "+130%"), Stat(true, "Health", "+70%"), Stat(true, "Bullet Size", "+80%") };
    }
}
