/*
 * Builds a common card that multiplies damage by 1.3 and movement speed by 1.2 and turns
 * projectiles yellow. GetStats shows only the two numeric changes.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class SanjiDiableJambe : AnimeCardBase
    {
        protected override string GetTitle() => "Sanji: Diable Jambe";
        protected override string GetDescription() => "Spin at super speed to ignite your strikes in blazing friction fire.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.3f;
            statModifiers.movementSpeed *= 1.2f;
            // This is an assignment, so it replaces any earlier projectile colour; whichever
            // colour-setting card runs last decides the colour.
            gun.projectileColor = Color.yellow;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Damage", "+30%"),
                Stat(true, "Movement Speed", "+20%")
            };
        }
    }
}
