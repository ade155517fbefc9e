/*
 * Defines an Uncommon card that adds extra jumps and raises move speed and bullet damage.
 * SetupStats applies the changes and GetStats returns the card text.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class HinataShoyoFreakQuickAttack : AnimeCardBase
    {
        protected override string GetTitle() => "Hinata: Ultimate Decoy Spikes";
        protected override string GetDescription() => "Closes eyes and jumps at full speed: freak quick spikes booming through blockers.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Jumps are added as a flat count, giving four more however many the player already
            // has, while the other two stats are scaled.
            statModifiers.numberOfJumps += 4;
            statModifiers.movementSpeed *= 1.45f;
            gun.damage *= 1.5f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Jumps", "+4"), Stat(true, "Move Speed", "+45%"), Stat(true, "Damage", "+50%")
        };
    }
}
