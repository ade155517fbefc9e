/*
 * Adds three bounces and multiplies damage and bullet speed when this uncommon card is set up,
 * with a stat list that repeats each change in text.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class GyutaroBloodSicklesBoomerang : AnimeCardBase
    {
        protected override string GetTitle() => "Gyutaro: Flying Blood Sickles";
        protected override string GetDescription() => "Rotten flesh sickles coated in lethal venom curving through air like boomerangs.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Reflects are summed, not scaled, so three bounces are added per copy: a gun with 1
            // bounce reaches 4.
            gun.reflects += 3;
            gun.damage *= 1.4f;
            // Speed 1 becomes 1.35, listed as "+35%".
            gun.projectileSpeed *= 1.35f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Bounces", "+3"), Stat(true, "Damage", "+40%"), Stat(true, "Bullet Speed", "+35%") };
    }
}
