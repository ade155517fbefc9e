/*
 * Sets up a rare card that raises damage, bullet size and knockback on the Gun at the cost of a
 * longer reload time. GetStats lists the three gains and the one cost.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class PainChibakuTensei : AnimeCardBase
    {
        protected override string GetTitle() { return "Pain: Planetary Devastation"; }
        protected override string GetDescription() { return "Create a black gravitational singularity pulling terrestrial matter into a moon."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.2f;
            gun.size *= 2.0f;
            // Tripling knockback is shown as +200%: a value of 5 becomes 15.
            gun.knockback *= 3.0f;
            // This is the one cost: a reload time of 1.0 becomes 1.3, marked false in GetStats.
            gun.reloadTime *= 1.3f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Damage", "+120%"), Stat(true, "Bullet Size", "+100%"), Stat(true, "Knockback", "+200%"), Stat(false, "Reload Time", "+30%") };
    }
}
