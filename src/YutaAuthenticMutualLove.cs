/*
 * Defines a rare card that adds two projectiles and two bounces as flat counts and scales damage
 * by 1.45, all in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class YutaAuthenticMutualLove : AnimeCardBase
    {
        protected override string GetTitle() => "Yuta: Authentic Mutual Love";

        protected override string GetDescription() =>
            "Domain expansion surrounded by endless floating swords with copied abilities.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Because this is addition, a gun with one projectile goes to three.
            gun.numberOfProjectiles += 2;
            // The 1.45 factor is listed as +45%, so 20 damage becomes 29.
            gun.damage *= 1.45f;
            gun.reflects += 2;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Projectiles", "+2"),
            Stat(true, "Damage", "+45%"),
            Stat(true, "Bounces", "+2")
        };
    }
}
