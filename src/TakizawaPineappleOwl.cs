/*
 * Defines a Rare card that raises bullet damage, adds three projectiles per shot and raises move
 * speed. SetupStats applies the changes and GetStats lists them.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class TakizawaPineappleOwl : AnimeCardBase
    {
        protected override string GetTitle() => "Takizawa: Owl Blood Frenzy";
        protected override string GetDescription() => "Insane half-ghoul Owl discharging explosive Ukaku projectiles with manic laughter.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.1f;
            // Adding projectiles rather than scaling them keeps the gain at exactly three,
            // whatever count the gun starts with.
            gun.numberOfProjectiles += 3;
            statModifiers.movementSpeed *= 1.3f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+110%"), Stat(true, "Extra Projectiles", "+3"), Stat(true, "Move Speed", "+30%")
        };
    }
}
