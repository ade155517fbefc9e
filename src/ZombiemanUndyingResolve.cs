/*
 * Defines an uncommon green-themed card that greatly raises health and grants an extra respawn, at
 * a small cost to movement speed.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class ZombiemanUndyingResolve : AnimeCardBase
    {
        protected override string GetTitle() { return "Zombieman: Undying Resolve"; }
        protected override string GetDescription() { return "Endure decapitation, explosions, and lethal wounds to inevitably prevail."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.PoisonGreen; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.85 times health is shown as +85%: 100 becomes 185.
            statModifiers.health *= 1.85f;
            // Respawns are counted, so each application adds exactly one.
            statModifiers.respawns++;
            // The 0.95 factor is the penalty: a movement speed of 10 becomes 9.5, so its entry
            // below passes false.
            statModifiers.movementSpeed *= 0.95f;
        }
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Health", "+85%"), Stat(true, "Respawns", "+1"), Stat(false, "Move Speed", "-5%") }; }
    }
}
