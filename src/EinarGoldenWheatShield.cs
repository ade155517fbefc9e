/*
 * Defines a Common card that raises only health and knockback, leaving damage, speed and block
 * untouched. SetupStats applies the two factors and GetStats repeats them as text.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class EinarGoldenWheatShield : AnimeCardBase
    {
        protected override string GetTitle() => "Einar: Unshakable Brother";
        protected override string GetDescription() => "Forged through hardship and soil; enduring brotherly resolve holding the line.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.75 is shown as +75%, so after this multiplication a health factor of 1 becomes
            // 1.75.
            statModifiers.health *= 1.75f;
            gun.knockback *= 1.8f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Health", "+75%"), Stat(true, "Knockback", "+80%")
        };
    }
}
