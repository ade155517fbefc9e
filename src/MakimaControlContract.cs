/*
 * Card that raises max health by half and grants one extra respawn. It changes only the character
 * modifiers.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class MakimaControlContract : AnimeCardBase
    {
        protected override string GetTitle() => "Makima: Prime Minister Contract";
        protected override string GetDescription() => "Any fatal attack dealt to you is redirected as an appropriate illness to the enemy.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health *= 1.5f;
            // respawns is a count, so each copy adds exactly one. A player holding two copies has
            // two respawns beyond the base.
            statModifiers.respawns++;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Max Health", "+50%"),
            Stat(true, "Contract Revive", "+1 Respawn")
        };
    }
}
