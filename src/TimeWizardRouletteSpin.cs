/*
 * Common card that speeds bullets, shortens the shot delay and raises damage, all by multiplying
 * gun stats.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class TimeWizardRouletteSpin : AnimeCardBase
    {
        protected override string GetTitle() => "Time Wizard: Roulette Spin";
        protected override string GetDescription() => "Spin the roulette! Accelerates bullet velocity and temporal flow drastically.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.projectileSpeed *= 1.75f;
            // attackSpeed works as a delay, so a factor of 0.75 is listed as +25% attack speed.
            // Cards that raise it call the same stat Attack Delay instead.
            gun.attackSpeed *= 0.75f;
            gun.damage *= 1.35f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Bullet Speed", "+75%"),
            Stat(true, "Attack Speed", "+25%"),
            Stat(true, "Damage", "+35%")
        };
    }
}
