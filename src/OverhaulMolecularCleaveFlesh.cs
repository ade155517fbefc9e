/*
 * A rare card that multiplies damage and bullet size on the Gun and health on the stat modifiers
 * in SetupStats. GetStats returns the three matching gains as fixed strings.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class OverhaulMolecularCleaveFlesh : AnimeCardBase
    {
        protected override string GetTitle() { return "Overhaul: Matter Deconstruction"; }
        protected override string GetDescription() { return "Deconstruct and reconstruct matter instantly with a single fingertip touch."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A factor of 2.1 more than doubles damage: 10 becomes 21, which GetStats lists as
            // +110%.
            gun.damage *= 2.1f;
            gun.size *= 1.6f;
            statModifiers.health *= 1.35f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Damage", "+110%"), Stat(true, "Bullet Size", "+60%"), Stat(true, "Health", "+35%") };
    }
}
