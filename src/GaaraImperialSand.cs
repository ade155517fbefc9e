/*
 * An uncommon card whose SetupStats raises health, shortens the block cooldown multiplier and adds
 * one bounce. GetStats lists the same three changes, all as gains.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class GaaraImperialSand : AnimeCardBase
    {
        protected override string GetTitle() { return "Gaara: Desert Tsunami"; }
        protected override string GetDescription() { return "Waves of crushed mineral sand shield the master and crush enemies below."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health *= 1.6f;
            // Multiplying the cooldown multiplier by 0.8 shortens block cooldown, so a value of
            // 1.0 becomes 0.8, which is shown as -20%.
            block.cdMultiplier *= 0.8f;
            gun.reflects++;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Health", "+60%"), Stat(true, "Block Cooldown", "-20%"), Stat(true, "Bounces", "+1") };
    }
}
