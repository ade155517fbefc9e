/*
 * Defines a card that puts large multipliers on damage, bullet size, knockback and bullet speed,
 * all set in SetupStats and with no component attached.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class SimonSuperTengenToppa : AnimeCardBase
    {
        protected override string GetTitle() => "Simon: Galaxy Giga Drill";
        protected override string GetDescription() => "A drill larger than superclusters of galaxies! Pierce the heavens that block the way!";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.50 is "+150%": 10 damage becomes 25.
            gun.damage *= 2.50f;
            // A factor of 2.40 on size is listed as "+140%".
            gun.size *= 2.40f;
            // Tripling knockback shows as "+200%".
            gun.knockback *= 3.00f;
            // 1.30 appears as "+30%" bullet speed.
            gun.projectileSpeed *= 1.30f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+150%"),
            Stat(true, "Bullet Size", "+140%"),
            Stat(true, "Knockback", "+200%"),
            Stat(true, "Bullet Speed", "+30%")
        };
    }
}
