/*
 * Defines a card that scales damage, bullet size, health and knockback in SetupStats. GetStats
 * lists the same four, though not in the order they are set.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class ShinjiIkariBerserkUnit01 : AnimeCardBase
    {
        protected override string GetTitle() => "Shinji: Evangelion Awakened";
        protected override string GetDescription() => "Unit-01 tears through its armor restraints; divine halo and roar of apocalyptic fury.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.30 is "+130%": 10 damage becomes 23.
            gun.damage *= 2.30f;
            // Doubling the size shows as "+100%".
            gun.size *= 2.00f;
            // 1.50 is "+50%": 100 health becomes 150.
            statModifiers.health *= 1.50f;
            // A factor of 2.20 on knockback reads as "+120%".
            gun.knockback *= 2.20f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+130%"),
            Stat(true, "Bullet Size", "+100%"),
            Stat(true, "Health", "+50%"),
            Stat(true, "Knockback", "+120%")
        };
    }
}
