/*
 * Defines an uncommon card that boosts damage and health and lowers the gun's attackSpeed value,
 * with the same changes shown as text in GetStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class JonathanSunlightYellowDrive : AnimeCardBase
    {
        protected override string GetTitle() => "Jonathan: Sunlight Yellow";

        protected override string GetDescription() =>
            "Pure gentleman breath creating blazing sunlight punches across the arena.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.60f;
            // The 0.80 factor lowers attackSpeed by 20%, which is listed below as +20% attack
            // speed.
            gun.attackSpeed *= 0.80f;
            // With a factor of 1.35, 100 health becomes 135.
            statModifiers.health *= 1.35f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+60%"),
            Stat(true, "Attack Speed", "+20%"),
            Stat(true, "Health", "+35%")
        };
    }
}
