/*
 * Multiplies damage by 2.5, cuts shot delay to 0.65 of its value and raises movement speed by 1.4,
 * with matching stat text on this rare card.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class YoriichiFourteenthSunForm : AnimeCardBase
    {
        protected override string GetTitle() => "Yoriichi: Primordial Sun Form";
        protected override string GetDescription() => "The progenitor of all breathing; godlike swordsmanship cutting 1,500 pieces in seconds.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Damage 10 becomes 25, listed as "+150%".
            gun.damage *= 2.5f;
            // A delay of 0.4 falls to 0.26; the card text lists this as "+35% Attack Speed".
            gun.attackSpeed *= 0.65f;
            statModifiers.movementSpeed *= 1.4f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Damage", "+150%"), Stat(true, "Attack Speed", "+35%"), Stat(true, "Move Speed", "+40%") };
    }
}
