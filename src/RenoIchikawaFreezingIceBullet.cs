/*
 * Defines a card that multiplies bullet speed, damage and health in SetupStats, with matching
 * labels in GetStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class RenoIchikawaFreezingIceBullet : AnimeCardBase
    {
        protected override string GetTitle() => "Reno: Numbers 6 Freeze Rounds";
        protected override string GetDescription() => "Suit 6 freezing rounds flash-freezing Kaiju muscles into brittle ice.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.60 shows as "+60%" bullet speed.
            gun.projectileSpeed *= 1.60f;
            // 1.65 is "+65%": 10 damage becomes 16.5.
            gun.damage *= 1.65f;
            // 100 health becomes 135.
            statModifiers.health *= 1.35f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Bullet Speed", "+60%"),
            Stat(true, "Damage", "+65%"),
            Stat(true, "Health", "+35%")
        };
    }
}
