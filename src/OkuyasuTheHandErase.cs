/*
 * Defines an uncommon card that scales damage, knockback and bullet size in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class OkuyasuTheHandErase : AnimeCardBase
    {
        protected override string GetTitle() => "Okuyasu: The Hand Space Cut";

        protected override string GetDescription() =>
            "Right hand scrapes away space, snapping distance shut instantly.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.70f;
            // The largest factor here, 2.40, more than doubles knockback and shows as +140%.
            gun.knockback *= 2.40f;
            // The factor of 1.40 on bullet size is listed below as +40%.
            gun.size *= 1.40f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+70%"),
            Stat(true, "Knockback", "+140%"),
            Stat(true, "Bullet Size", "+40%")
        };
    }
}
