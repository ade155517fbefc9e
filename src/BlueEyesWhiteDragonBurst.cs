/*
 * Rare card that multiplies gun damage, bullet size and bullet speed. The displayed stats mirror
 * the factors set in SetupStats.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class BlueEyesWhiteDragonBurst : AnimeCardBase
    {
        protected override string GetTitle() => "Blue-Eyes: White Lightning";
        protected override string GetDescription() => "The legendary dragon of destruction firing hyper-dense white lightning bursts.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A factor of 2.1 shows as +110%, because the percent is the factor minus one. If a
            // factor here changes, the GetStats text must be changed to match, since nothing in
            // the code ties them together.
            gun.damage *= 2.1f;
            gun.size *= 1.8f;
            gun.projectileSpeed *= 1.6f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+110%"),
            Stat(true, "Bullet Size", "+80%"),
            Stat(true, "Bullet Speed", "+60%")
        };
    }
}
