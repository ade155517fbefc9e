/*
 * A rare card that favors durability: SetupStats more than doubles health, raises damage and
 * lowers movement speed. GetStats lists the two gains and the one cost.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class KaidoDragonScales : AnimeCardBase
    {
        protected override string GetTitle() { return "Kaido: Iron Dragon Scales"; }
        protected override string GetDescription() { return "Reputed strongest creature; skin so tough blades shatter on contact."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DefensiveBlue; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health *= 2.2f;
            // A factor of 0.9 is the card's drawback, so GetStats shows it as -10% with a false
            // first argument.
            statModifiers.movementSpeed *= 0.9f;
            gun.damage *= 1.2f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Health", "+120%"), Stat(true, "Damage", "+20%"), Stat(false, "Move Speed", "-10%") };
    }
}
