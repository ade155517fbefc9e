/*
 * Defines an Uncommon card that adds four projectiles and two jumps and raises bullet and move
 * speed. SetupStats mixes added counts with scaled factors, and GetStats shows each as text.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class ToukaRabbitKaguneWings : AnimeCardBase
    {
        protected override string GetTitle() => "Touka: Rabbit Ukaku Wings";
        protected override string GetDescription() => "Blazing crimson Ukaku wings discharging thousands of crystallized bullet shards.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Counts are added (+4 projectiles, +2 jumps) while speeds are multiplied, so 1.5 and
            // 1.35 show as +50% and +35%.
            gun.numberOfProjectiles += 4;
            gun.projectileSpeed *= 1.5f;
            statModifiers.movementSpeed *= 1.35f;
            statModifiers.numberOfJumps += 2;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Extra Projectiles", "+4"), Stat(true, "Bullet Speed", "+50%"), Stat(true, "Move Speed", "+35%"), Stat(true, "Jumps", "+2")
        };
    }
}
