/*
 * Sets up a rare card that adds three projectiles and widens spread on the Gun, while scaling
 * damage down slightly and health up. GetStats supplies hand-written display text.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class HashiramaThousandHands : AnimeCardBase
    {
        protected override string GetTitle() { return "Hashirama: True Thousand Hands"; }
        protected override string GetDescription() { return "Summon a titanic wooden Buddha that launches hundreds of colossal fists."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.PoisonGreen; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.numberOfProjectiles += 3;
            gun.damage *= 0.9f;
            // Spread is raised by adding 0.1 rather than by multiplying, so the change is the same
            // whatever the current spread value.
            gun.spread += 0.1f;
            statModifiers.health *= 1.5f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Projectiles", "+3"), Stat(true, "Health", "+50%"), Stat(false, "Spread", "+10%") };
    }
}
