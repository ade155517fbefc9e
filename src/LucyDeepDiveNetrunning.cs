/*
 * Defines a card that shortens the attackSpeed value and the reload time and raises move speed,
 * all in SetupStats and with no component attached.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class LucyDeepDiveNetrunning : AnimeCardBase
    {
        protected override string GetTitle() => "Lucy: Monowire Netrunner";
        protected override string GetDescription() => "Monofilament wire slicing through chassis while quickhacks overheat weapon barrels.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The 0.75 factor is shown as "+25%" attack speed.
            gun.attackSpeed *= 0.75f;
            // 0.70 cuts reload by 30%: a 2-second reload becomes 1.4.
            gun.reloadTime *= 0.70f;
            // 1.30 appears as "+30%" move speed.
            statModifiers.movementSpeed *= 1.30f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Attack Speed", "+25%"),
            Stat(true, "Reload Time", "-30%"),
            Stat(true, "Move Speed", "+30%")
        };
    }
}
