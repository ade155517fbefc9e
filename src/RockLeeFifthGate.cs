/*
 * An uncommon card whose SetupStats raises movement speed and attack rate at the price of a
 * smaller health pool. GetStats lists the two gains and the health cost.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class RockLeeFifthGate : AnimeCardBase
    {
        protected override string GetTitle() { return "Rock Lee: Hidden Lotus"; }
        protected override string GetDescription() { return "Remove the mental limiters; burst with explosive speed and reckless ferocity."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.PoisonGreen; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.55f;
            // A lower attackSpeed value means faster firing, so 0.65 is shown as +35% Attack
            // Speed.
            gun.attackSpeed *= 0.65f;
            statModifiers.health *= 0.9f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Move Speed", "+55%"), Stat(true, "Attack Speed", "+35%"), Stat(false, "Health", "-10%") };
    }
}
