using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class AlucardLevelZeroRestraint : AnimeCardBase
    {
        protected override string GetTitle() => "Alucard: Level Zero Release";
        protected override string GetDescription() => "Release Control Art Level Zero; an ocean of millions of screaming familiars.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        /// <summary>
        /// Multipliers compound with other cards, so a player at base damage 10 ends at 18 after
        /// this card, and at 32.4 if it is taken twice.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Projectiles and respawns are added flat, not multiplied, so taking this card twice
            // gives +10 projectiles and +4 respawns.
            gun.numberOfProjectiles += 5;
            gun.damage *= 1.8f;
            statModifiers.respawns += 2;
            statModifiers.health *= 1.4f;
        }

        /// <summary>
        /// These strings must match the values above: +5 projectiles, 1.8 is "+80%", +2 respawns,
        /// and 1.4 is "+40%".
        /// </summary>
        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Extra Projectiles", "+5"), Stat(true, "Damage", "+80%"), Stat(true, "Respawns", "+2"), Stat(true, "Health", "+40%") };
    }
}
