/*
 * Defines a rare blue-themed card that raises damage, bullet speed, firing rate and movement
 * speed, with no drawback.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class SpikeSpiegelJerichoBebop : AnimeCardBase
    {
        protected override string GetTitle() { return "Spike: Bang Woolong"; }
        protected override string GetDescription() { return "Jeet Kune Do flowing like water paired with Jericho 941 quickdraw precision: 'Bang.'"; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DefensiveBlue; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.95 times damage is shown as +95%: 10 becomes 19.5.
            gun.damage *= 1.95f;
            gun.projectileSpeed *= 1.70f;
            // A smaller attackSpeed is listed as faster firing: 1.0 becomes 0.75, shown as +25%.
            gun.attackSpeed *= 0.75f;
            // Movement is the only change made on the stat modifiers rather than the gun.
            statModifiers.movementSpeed *= 1.30f;
        }
        /// <summary>
        /// Four true entries cover the four changes above, in the same order.
        /// </summary>
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Damage", "+95%"), Stat(true, "Bullet Speed", "+70%"), Stat(true, "Attack Speed", "+25%"), Stat(true, "Move Speed", "+30%") }; }
    }
}
