/*
 * Shortens shot delay and raises bullet and movement speed, each by a fixed factor, restating all
 * three as stats on this uncommon card.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class ShinobuWisteriaSting : AnimeCardBase
    {
        protected override string GetTitle() => "Shinobu: Butterfly Dance";
        protected override string GetDescription() => "Needle thrusts inject lethal wisteria venom ignoring external physical toughness.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Scaling attackSpeed by 0.6 is listed as "+40% Attack Speed": a delay of 0.5 falls to
            // 0.3.
            gun.attackSpeed *= 0.6f;
            gun.projectileSpeed *= 1.6f;
            // Movement speed sits on the stat modifiers, not the gun.
            statModifiers.movementSpeed *= 1.3f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Attack Speed", "+40%"), Stat(true, "Bullet Speed", "+60%"), Stat(true, "Move Speed", "+30%") };
    }
}
