/*
 * Defines an uncommon card that adds projectiles and multiplies damage and bullet speed, listing
 * each change for display.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class JokerCardDeckTrickster : AnimeCardBase
    {
        protected override string GetTitle() => "Joker: 52 Smoke Card Barrage";
        protected override string GetDescription() => "Explosive smoke card deck tossed with illusionist speed, detonating sequentially.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The projectile count is raised by addition rather than by a factor, so its label is
            // a flat +4 instead of a percentage.
            gun.numberOfProjectiles += 4;
            gun.damage *= 1.4f;
            gun.projectileSpeed *= 1.4f;
        }

        /// <summary>
        /// The two 1.4 factors both show as +40%.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Extra Projectiles", "+4"),
                Stat(true, "Damage", "+40%"),
                Stat(true, "Bullet Speed", "+40%")
            };
        }
    }
}
