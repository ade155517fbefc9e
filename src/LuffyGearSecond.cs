/*
 * Builds a common card that multiplies movement speed by 1.35 and attack speed by 0.7 and adds two
 * rounds of ammo, with GetStats returning the three text rows.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class LuffyGearSecond : AnimeCardBase
    {
        protected override string GetTitle() => "Luffy: Gear Second";
        protected override string GetDescription() => "Pump blood through your body like an engine for blazing speed and rapid strikes.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.35f;
            // Lowering this value is shown as a gain, "+30%", so within this set a smaller
            // attackSpeed is presented as faster attacks; Whitebeard's ×1.35 is shown the other
            // way, as extra delay.
            gun.attackSpeed *= 0.7f;
            // Ammo is added, so an All Might card applied afterwards would still reset the
            // magazine to one.
            gun.ammo += 2;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Movement Speed", "+35%"),
                Stat(true, "Attack Speed", "+30%"),
                Stat(true, "Max Ammo", "+2")
            };
        }
    }
}
