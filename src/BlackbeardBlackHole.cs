/*
 * Sets up a rare card. SetupStats scales damage, knockback and bullet size on the Gun and health
 * on the stat modifiers, and GetStats gives the display text.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class BlackbeardBlackHole : AnimeCardBase
    {
        protected override string GetTitle() { return "Blackbeard: Dark Vortex"; }
        protected override string GetDescription() { return "Gravitational dark matter pulls everything into crushing infinite gravity."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.8f;
            // A factor of 2.8 is shown as +180%: a knockback of 10 becomes 28, an increase of 18.
            gun.knockback *= 2.8f;
            gun.size *= 1.6f;
            statModifiers.health *= 1.35f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Damage", "+80%"), Stat(true, "Knockback", "+180%"), Stat(true, "Health", "+35%") };
    }
}
