/*
 * Defines an uncommon card that enlarges bullets, boosts knockback and raises health, with
 * SetupStats applying the multipliers and GetStats showing them as text.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class AlexLouisArmstrongMuscles : AnimeCardBase
    {
        protected override string GetTitle() => "Armstrong: Artistic Alchemy";
        protected override string GetDescription() => "Passed down the Armstrong family line for generations! Muscular stone projectile art.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.size *= 2.0f;
            gun.knockback *= 2.5f;
            statModifiers.health *= 1.45f;
        }

        /// <summary>
        /// Each label is its factor minus one: 2.0 gives +100%, 2.5 gives +150% and 1.45 gives
        /// +45%. They are literal strings, so changing a factor means editing this text too.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Bullet Size", "+100%"),
                Stat(true, "Knockback", "+150%"),
                Stat(true, "Health", "+45%")
            };
        }
    }
}
