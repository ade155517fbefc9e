/*
 * Defines a card that only changes gun values in SetupStats: it raises damage and bullet speed and
 * lowers the attackSpeed value, which GetStats presents as faster attacks.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class GenNarumiCustomBayonetRifle : AnimeCardBase
    {
        protected override string GetTitle() => "Narumi: Retina Gunblade";
        protected override string GetDescription() => "First Division Captain targets electrical impulses using Number 1 optic retinas.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.10 reads as "+110%" in GetStats: 20 damage becomes 42.
            gun.damage *= 2.10f;
            gun.projectileSpeed *= 1.80f;
            // A factor of 0.75 is labelled "+25%" attack speed, because a lower value here is
            // shown as faster.
            gun.attackSpeed *= 0.75f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+110%"),
            Stat(true, "Bullet Speed", "+80%"),
            Stat(true, "Attack Speed", "+25%")
        };
    }
}
