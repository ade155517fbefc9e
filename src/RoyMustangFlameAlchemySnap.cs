/*
 * Defines a rare card that multiplies damage, bullet size and knockback, listing each change as a
 * gain.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class RoyMustangFlameAlchemySnap : AnimeCardBase
    {
        protected override string GetTitle() => "Roy Mustang: Ignition Spark";
        protected override string GetDescription() => "Snap pyrotex cloth gloves to direct oxygen channels into catastrophic explosions.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        /// <summary>
        /// The factors act directly on the passed-in values. None of them lowers a stat, so
        /// GetStats has no entry marked false.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.1f;
            gun.size *= 1.8f;
            gun.knockback *= 2.2f;
        }

        /// <summary>
        /// 2.1 shows as +110% and 1.8 as +80%, and the 2.2 knockback factor is displayed as +120%.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+110%"),
                Stat(true, "Bullet Size", "+80%"),
                Stat(true, "Knockback", "+120%")
            };
        }
    }
}
