/*
 * Sets up a rare card that more than doubles damage, adds two projectiles, widens spread by a
 * fixed amount and speeds up projectiles on the Gun. GetStats provides the display lines.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class ZoroKingOfHell : AnimeCardBase
    {
        protected override string GetTitle() { return "Zoro: King of Hell Ashura"; }
        protected override string GetDescription() { return "Green Haki flame coating the blades; conquering swordsmanship surpassing kings."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.PoisonGreen; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.2f;
            gun.numberOfProjectiles += 2;
            // Spread grows by adding 0.05, so the step is the same whatever spread the Gun already
            // has.
            gun.spread += 0.05f;
            gun.projectileSpeed *= 1.3f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Damage", "+120%"), Stat(true, "Projectiles", "+2"), Stat(true, "Bullet Speed", "+30%") };
    }
}
