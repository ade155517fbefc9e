/*
 * A common card that raises bullet speed and damage on the Gun and shortens the block cooldown
 * multiplier. Each change appears as a gain in the fixed GetStats list.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class ShikamaruShadowStrangle : AnimeCardBase
    {
        protected override string GetTitle() { return "Shikamaru: Shadow Strangle"; }
        protected override string GetDescription() { return "Calculated shadow binding that restrains targets while delivering steady strikes."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Common; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.projectileSpeed *= 1.35f;
            gun.damage *= 1.25f;
            // A cooldown multiplier of 1.0 becomes 0.85; a smaller multiplier means a shorter
            // wait, hence -15% in GetStats.
            block.cdMultiplier *= 0.85f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Bullet Speed", "+35%"), Stat(true, "Damage", "+25%"), Stat(true, "Block Cooldown", "-15%") };
    }
}
