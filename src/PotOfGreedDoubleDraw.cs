/*
 * Card that adds flat ammo, shortens reload time and shortens the shot delay, all on the gun.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class PotOfGreedDoubleDraw : AnimeCardBase
    {
        protected override string GetTitle() => "Pot of Greed: Arcane Draw";
        protected override string GetDescription() => "What does it do?! Draws massive ammunition and rapid reload speed into your hand.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.ammo += 8;
            // reloadTime is scaled, unlike the additive reloadTimeAdd, so 0.65 shows as -35%. An
            // attackSpeed factor of 0.8 is listed as +20% attack speed, meaning a shorter delay.
            gun.reloadTime *= 0.65f;
            gun.attackSpeed *= 0.8f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Max Ammo", "+8"),
            Stat(true, "Reload Time", "-35%"),
            Stat(true, "Attack Speed", "+20%")
        };
    }
}
