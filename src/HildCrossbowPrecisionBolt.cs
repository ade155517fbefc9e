/*
 * Card that doubles damage and bullet speed and adds two rounds of ammo. GetStats shows all three
 * changes.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class HildCrossbowPrecisionBolt : AnimeCardBase
    {
        protected override string GetTitle() => "Hild: Custom Arbalest";
        protected override string GetDescription() => "Mechanized pulley arbalest firing steel bolts with lethal forest hunt precision.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.0f;
            gun.projectileSpeed *= 2.0f;
            // Doubling a stat shows as +100%, but the ammo gain is flat. A 3-round gun holds 5
            // after this card, and two copies give +4 rounds in total.
            gun.ammo += 2;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+100%"),
            Stat(true, "Bullet Speed", "+100%"),
            Stat(true, "Max Ammo", "+2")
        };
    }
}
