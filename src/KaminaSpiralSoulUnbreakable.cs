/*
 * Defines a card that gives three multiplicative boosts, to health, damage and move speed, all set
 * in SetupStats with no component attached.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class KaminaSpiralSoulUnbreakable : AnimeCardBase
    {
        protected override string GetTitle() => "Kamina: Spiral Soul";
        protected override string GetDescription() => "Believe in the you that believes in yourself! Unshakable resolve multiplying morale.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.55 is labelled "+55%": 100 health becomes 155.
            statModifiers.health *= 1.55f;
            gun.damage *= 1.45f;
            // The factor 1.25 appears as "+25%" move speed.
            statModifiers.movementSpeed *= 1.25f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Health", "+55%"),
            Stat(true, "Damage", "+45%"),
            Stat(true, "Move Speed", "+25%")
        };
    }
}
