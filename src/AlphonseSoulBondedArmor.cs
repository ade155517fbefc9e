/*
 * Defines an uncommon card that trades a little movement speed for much more health and knockback.
 * SetupStats holds the multipliers and GetStats holds the matching display lines.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class AlphonseSoulBondedArmor : AnimeCardBase
    {
        protected override string GetTitle() => "Alphonse: Soul-Bonded Armor";
        protected override string GetDescription() => "Empty steel armor bound by a blood rune; feels neither pain, fatigue, nor injury.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health *= 1.9f;
            // A factor below one lowers the stat, so 0.95 is the -5% move speed that GetStats
            // lists as the card's only drawback.
            statModifiers.movementSpeed *= 0.95f;
            gun.knockback *= 1.8f;
        }

        protected override CardInfoStat[] GetStats()
        {
            // These labels follow SetupStats by hand: 1.9 shows as +90% and 1.8 shows as +80%.
            return new CardInfoStat[]
            {
                Stat(true, "Health", "+90%"),
                Stat(false, "Move Speed", "-5%"),
                Stat(true, "Knockback", "+80%")
            };
        }
    }
}
