/*
 * Builds an uncommon card whose SetupStats makes shots unblockable, doubles projectile speed and
 * multiplies damage by 1.35. GetStats gives one text row for each of the three changes.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class BakugoAPShot : AnimeCardBase
    {
        protected override string GetTitle() => "Bakugo: AP Shot: Auto-Cannon";
        protected override string GetDescription() => "Focus explosive force through a ring created by your fingers for piercing shots.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Setting an already-true flag changes nothing, so only the speed and damage
            // multipliers compound when this runs again on the same gun.
            gun.unblockable = true;
            gun.projectileSpeed *= 2.0f;
            gun.damage *= 1.35f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Armor Piercing", "Unblockable"),
                Stat(true, "Bullet Velocity", "+100%"),
                Stat(true, "Damage", "+35%")
            };
        }
    }
}
