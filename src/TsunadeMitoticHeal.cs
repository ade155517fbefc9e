/*
 * A rare card weighted toward health: SetupStats more than doubles it and adds smaller damage and
 * movement speed boosts. GetStats lists all three as gains.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class TsunadeMitoticHeal : AnimeCardBase
    {
        protected override string GetTitle() { return "Tsunade: 100 Healings Seal"; }
        protected override string GetDescription() { return "Release the forehead Byakugou seal for superhuman vitality and strength."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.PoisonGreen; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A factor of 2.1 takes a health of 100 to 210, which is shown as +110%.
            statModifiers.health *= 2.1f;
            gun.damage *= 1.4f;
            // Movement speed only goes up here: a factor of 1.1, shown as +10%.
            statModifiers.movementSpeed *= 1.1f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Health", "+110%"), Stat(true, "Damage", "+40%"), Stat(true, "Move Speed", "+10%") };
    }
}
