/*
 * Defines a rare card in the shared card base that adds two projectiles and scales damage and
 * bullet size on the Gun it is given. GetStats supplies the matching display lines.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class BigMomHeavenlyFire : AnimeCardBase
    {
        protected override string GetTitle() { return "Big Mom: Zeus & Prometheus"; }
        protected override string GetDescription() { return "Elemental homies command thunderbolts and burning solar firestorm."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // This change is additive, unlike the multipliers below, so one card raises the
            // projectile count by exactly two.
            gun.numberOfProjectiles += 2;
            gun.damage *= 1.4f;
            gun.size *= 1.3f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Projectiles", "+2"), Stat(true, "Damage", "+40%"), Stat(true, "Bullet Size", "+30%") };
    }
}
