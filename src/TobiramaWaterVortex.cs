/*
 * An uncommon card whose SetupStats speeds up projectiles, raises damage and adds two bounces on
 * the Gun. GetStats repeats the changes as fixed strings.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class TobiramaWaterVortex : AnimeCardBase
    {
        protected override string GetTitle() { return "Tobirama: Water Dragon"; }
        protected override string GetDescription() { return "Summon high-pressure water serpents without needing an external water source."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.ColdBlue; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.projectileSpeed *= 1.7f;
            gun.damage *= 1.35f;
            // Bounces are a count and are added, not multiplied, so this card adds exactly two
            // regardless of the current count.
            gun.reflects += 2;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Bullet Speed", "+70%"), Stat(true, "Damage", "+35%"), Stat(true, "Bounces", "+2") };
    }
}
