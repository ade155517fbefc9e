/*
 * Builds a rare card that multiplies damage by 1.7, knockback by 3.5, size by 2.0 and health by
 * 1.4, paying for it with slower attacks. GetStats lists four rows, with the attack delay passed
 * false.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class WhitebeardGuraGura : AnimeCardBase
    {
        protected override string GetTitle() => "Whitebeard: Tremor-Tremor Fruit";
        protected override string GetDescription() => "Grab hold of the atmosphere and crack it, causing devastating shockwaves.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.7f;
            gun.knockback *= 3.5f;
            gun.size *= 2.0f;
            statModifiers.health *= 1.4f;
            // Raising this value is shown as "+35%" attack delay, the opposite of Gear Second's
            // 0.7, which is shown as faster attacks.
            gun.attackSpeed *= 1.35f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Knockback", "+250%"),
                Stat(true, "Damage", "+70%"),
                Stat(true, "Max Health", "+40%"),
                Stat(false, "Attack Delay", "+35%")
            };
        }
    }
}
