/*
 * Defines an Uncommon card that adds three projectiles per shot, scales attackSpeed down and
 * speeds bullets up, with GetStats giving the matching card text.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class AyatoBlackRabbitShards : AnimeCardBase
    {
        protected override string GetTitle() => "Ayato: Black Rabbit Shards";
        protected override string GetDescription() => "Dual wing Ukaku firing high-velocity piercing shards with lethal aerial mobility.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Projectiles are added, not scaled, so the gain is three whatever the current count.
            gun.numberOfProjectiles += 3;
            // attackSpeed drops to 0.75 of its value, which the card text presents as +25% attack
            // speed.
            gun.attackSpeed *= 0.75f;
            gun.projectileSpeed *= 1.4f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Extra Projectiles", "+3"), Stat(true, "Attack Speed", "+25%"), Stat(true, "Bullet Speed", "+40%")
        };
    }
}
