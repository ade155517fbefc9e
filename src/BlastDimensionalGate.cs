/*
 * Defines a rare purple-themed card that boosts bullet speed, damage, projectile count and the
 * owner's movement speed, using fixed multipliers and one additive step in SetupStats.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class BlastDimensionalGate : AnimeCardBase
    {
        protected override string GetTitle() { return "Blast: Dimensional Gate"; }
        protected override string GetDescription() { return "Warp space with gravity knuckles and fold bullet trajectory across dimensions."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.8 times bullet speed is shown as +80%: a speed of 10 becomes 18.
            gun.projectileSpeed *= 1.80f;
            gun.damage *= 1.70f;
            // Added rather than multiplied: 1 bullet per shot becomes 3.
            gun.numberOfProjectiles += 2;
            // Movement speed lives on the stat modifiers rather than the gun, so it is the only
            // change here that affects the player instead of the shots.
            statModifiers.movementSpeed *= 1.25f;
        }
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Bullet Speed", "+80%"), Stat(true, "Damage", "+70%"), Stat(true, "Extra Projectiles", "+2"), Stat(true, "Move Speed", "+25%") }; }
    }
}
