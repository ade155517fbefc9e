/*
 * Defines an uncommon card that multiplies damage, bullet size and knockback, and lowers no stat.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class KuronoKurosmokeBlackAir : AnimeCardBase
    {
        protected override string GetTitle() => "Kurono: Black Smoke Asphyxiation";
        protected override string GetDescription() => "Manipulates black ash and smoke to suffocate opponents and forge brutal smoke weapons.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

        /// <summary>
        /// Each line multiplies the current value of a separate field, so the order of the three
        /// lines has no effect on the result.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.7f;
            gun.size *= 1.7f;
            gun.knockback *= 2.0f;
        }

        /// <summary>
        /// 1.7 shows as +70% for both damage and size, and 2.0 shows as +100%.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+70%"),
                Stat(true, "Bullet Size", "+70%"),
                Stat(true, "Knockback", "+100%")
            };
        }
    }
}
