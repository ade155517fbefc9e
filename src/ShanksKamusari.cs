/*
 * Defines a rare card that scales damage, bullet speed and knockback on the Gun in SetupStats.
 * GetStats returns the same three changes as fixed display strings.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class ShanksKamusari : AnimeCardBase
    {
        protected override string GetTitle() { return "Shanks: Divine Departure"; }
        protected override string GetDescription() { return "Conqueror's Haki lightning slash sweeping through any opposing defenses."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // These factors multiply whatever value the Gun already holds: 2.4 turns a damage of
            // 10 into 24, which is shown as +140%.
            gun.damage *= 2.4f;
            gun.projectileSpeed *= 1.6f;
            gun.knockback *= 2.5f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Damage", "+140%"), Stat(true, "Bullet Speed", "+60%"), Stat(true, "Knockback", "+150%") };
    }
}
