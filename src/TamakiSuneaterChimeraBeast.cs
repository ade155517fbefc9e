/*
 * Sets up an uncommon card that scales bullet size and knockback on the Gun and health on the stat
 * modifiers. GetStats lists the three gains as fixed text.
 */
using AnimeCards;
using UnboundLib.Cards;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class TamakiSuneaterChimeraBeast : AnimeCardBase
    {
        protected override string GetTitle() { return "Tamaki: Vast Chimera Kraken"; }
        protected override string GetDescription() { return "Manifest giant kraken tentacles, clamshell shields, and falcon talons."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DefensiveBlue; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.size *= 1.7f;
            // A knockback factor of 2.2 is shown as +120%: a value of 5 becomes 11.
            gun.knockback *= 2.2f;
            // A health of 100 becomes 145.
            statModifiers.health *= 1.45f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Bullet Size", "+70%"), Stat(true, "Knockback", "+120%"), Stat(true, "Health", "+45%") };
    }
}
