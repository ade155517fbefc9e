/*
 * An uncommon card whose SetupStats speeds up attacks, adds one projectile and raises damage on
 * the Gun. GetStats repeats those three changes as fixed text.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class NejiEightTrigrams : AnimeCardBase
    {
        protected override string GetTitle() { return "Neji: 64 Palms Palm"; }
        protected override string GetDescription() { return "Gentle Fist strikes sever tenketsu chakra points, slowing opponent firing."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.ColdBlue; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The attack speed value is lowered to make firing faster: 0.7 appears in GetStats as
            // +30%.
            gun.attackSpeed *= 0.7f;
            gun.numberOfProjectiles += 1;
            gun.damage *= 1.15f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Attack Speed", "+30%"), Stat(true, "Projectiles", "+1"), Stat(true, "Damage", "+15%") };
    }
}
