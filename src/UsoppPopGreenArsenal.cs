/*
 * Defines a common green-themed card that speeds up bullets, adds two reflects and slightly raises
 * damage.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class UsoppPopGreenArsenal : AnimeCardBase
    {
        protected override string GetTitle() { return "Usopp: Pop Green Sniper"; }
        protected override string GetDescription() { return "Botanical ammunition with wild vine snaring and explosive devil plants."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Common; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.PoisonGreen; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.8 times bullet speed is shown as +80%: 10 becomes 18.
            gun.projectileSpeed *= 1.80f;
            // Reflects are added, not scaled: 0 becomes 2. The stat list labels them Bounces.
            gun.reflects += 2;
            gun.damage *= 1.25f;
        }
        /// <summary>
        /// All three entries pass true.
        /// </summary>
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Bullet Speed", "+80%"), Stat(true, "Bounces", "+2"), Stat(true, "Damage", "+25%") }; }
    }
}
