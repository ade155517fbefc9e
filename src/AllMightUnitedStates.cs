/*
 * Builds a rare card that trades sustained fire for single, huge shots. SetupStats multiplies
 * damage, knockback and size, makes shots unblockable, adds reload time and fixes the magazine at
 * one round; GetStats lists the headline changes as card text.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class AllMightUnitedStates : AnimeCardBase
    {
        protected override string GetTitle() => "All Might: United States of Smash";
        protected override string GetDescription() => "'Goodbye, One For All.' Channel every last ember into a cyclone that shatters the earth.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The row percentages follow from the factors: ×4.5 is +350% and ×6.0 is +500%.
            gun.damage *= 4.5f;
            gun.knockback *= 6.0f;
            gun.size *= 3.0f;
            gun.unblockable = true;
            gun.reloadTimeAdd += 1.5f;
            // This is an assignment, not an addition, so any ammo bonus already applied to this
            // gun is overwritten and the magazine holds exactly one round until a later change.
            gun.ammo = 1;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Smash Damage", "+350%"),
                Stat(true, "Cataclysmic Knockback", "+500%"),
                Stat(true, "Unblockable", "True"),
                Stat(false, "Mag Size", "1 Punch")
            };
        }
    }
}
