/*
 * Defines a card that multiplies damage, bullet speed and health in SetupStats and attaches no
 * component.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class SatsukiJunketsuDomination : AnimeCardBase
    {
        protected override string GetTitle() => "Satsuki: Junketsu Domination";
        protected override string GetDescription() => "Bakuzan sword unsheathed with absolute authoritarian willpower and cold iron rule.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.80 is "+80%": 10 damage becomes 18.
            gun.damage *= 1.80f;
            // A factor of 1.60 on bullet speed is shown as "+60%".
            gun.projectileSpeed *= 1.60f;
            // 100 health becomes 140.
            statModifiers.health *= 1.40f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+80%"),
            Stat(true, "Bullet Speed", "+60%"),
            Stat(true, "Health", "+40%")
        };
    }
}
