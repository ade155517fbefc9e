/*
 * Defines a card that multiplies health and damage and adds one respawn. All of its work happens
 * in SetupStats, and it attaches no component.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class KaijuNumber9ParasiticEvolution : AnimeCardBase
    {
        protected override string GetTitle() => "Kaiju No. 9: Cellular Evolution";
        protected override string GetDescription() => "Absorbs fallen adversaries and evolves biological armor counter-measures on the fly.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.80 is shown as "+80%": 100 health becomes 180.
            statModifiers.health *= 1.80f;
            gun.damage *= 1.70f;
            // Respawns rise by a flat one rather than being scaled.
            statModifiers.respawns += 1;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Health", "+80%"),
            Stat(true, "Damage", "+70%"),
            Stat(true, "Respawns", "+1")
        };
    }
}
