/*
 * Defines one card whose SetupStats scales damage, projectile size and knockback by multipliers
 * and adds a flat share of life steal, with GetStats listing three of those four changes.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class PowerBloodWeapons : AnimeCardBase
    {
        protected override string GetTitle() => "Power: Blood Fiend Weapons";
        protected override string GetDescription() => "Solidify blood into gigantic crimson hammers and spears to crush opponents.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.5f;
            gun.size *= 1.8f;
            gun.knockback *= 2f;
            // Life steal is added, so 0.15 shows as "+15%" and combines by addition with other
            // cards that also raise it.
            statModifiers.lifeSteal += 0.15f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Blood Weapon Damage", "+50%"), Stat(true, "Hammer Size", "+80%"), Stat(true, "Life Steal", "+15%") };
    }
}
