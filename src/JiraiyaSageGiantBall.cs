/*
 * An uncommon card whose SetupStats multiplies damage, bullet size and knockback and lengthens
 * reload time on the Gun. GetStats lists the three gains and the reload cost.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class JiraiyaSageGiantBall : AnimeCardBase
    {
        protected override string GetTitle() { return "Jiraiya: Ultra-Big Rasengan"; }
        protected override string GetDescription() { return "Sage Mode concentrated nature chakra creating a building-sized Rasengan."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.9f;
            gun.size *= 2.0f;
            gun.knockback *= 2.0f;
            // Reload time is a duration, so the 1.15 factor is a cost: a reload time of 2.0
            // becomes 2.3, which GetStats marks with a false first argument.
            gun.reloadTime *= 1.15f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Damage", "+90%"), Stat(true, "Bullet Size", "+100%"), Stat(true, "Knockback", "+100%"), Stat(false, "Reload Time", "+15%") };
    }
}
