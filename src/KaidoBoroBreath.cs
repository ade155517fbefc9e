/*
 * Defines a rare card that more than doubles damage and bullet size, speeds up projectiles and
 * slows reloading, all through multipliers on the Gun passed to SetupStats.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class KaidoBoroBreath : AnimeCardBase
    {
        protected override string GetTitle() { return "Kaido: Blast Breath"; }
        protected override string GetDescription() { return "Azure dragon maw exhales a thermal incinerating beam leveling fortress hills."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.ColdBlue; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Factors above 2 are shown in GetStats as more than +100%: 2.1 turns a damage of 10
            // into 21, which is listed as +110%.
            gun.damage *= 2.1f;
            gun.size *= 2.2f;
            gun.projectileSpeed *= 1.25f;
            gun.reloadTime *= 1.2f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Damage", "+110%"), Stat(true, "Bullet Size", "+120%"), Stat(true, "Bullet Speed", "+25%"), Stat(false, "Reload Time", "+20%") };
    }
}
