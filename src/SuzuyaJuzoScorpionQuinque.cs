/*
 * Defines an Uncommon card that raises bullet damage and move speed and adds jumps. SetupStats
 * applies the changes and GetStats returns the text.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class SuzuyaJuzoScorpionQuinque : AnimeCardBase
    {
        protected override string GetTitle() => "Suzuya: 13s Jason Sickle";
        protected override string GetDescription() => "Gigantic jagged scythe paired with flying throwing knives and unhinged agility.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.MagicPink;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.7f;
            statModifiers.movementSpeed *= 1.45f;
            // Jumps are added as a count of three, unlike the two scaled stats above, so the gain
            // does not depend on the current jump count.
            statModifiers.numberOfJumps += 3;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+70%"), Stat(true, "Move Speed", "+45%"), Stat(true, "Jumps", "+3")
        };
    }
}
