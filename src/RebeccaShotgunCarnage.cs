/*
 * Defines a card that adds five projectiles, multiplies knockback and damage, and widens spread,
 * all in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class RebeccaShotgunCarnage : AnimeCardBase
    {
        protected override string GetTitle() => "Rebecca: Dual Guts Carnage";
        protected override string GetDescription() => "Big cyber-arms dual-wielding giant Carnage shotguns with hysterical joyful trigger.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // This is a flat add: a one-bullet gun fires six.
            gun.numberOfProjectiles += 5;
            // 2.40 is shown as "+140%" knockback.
            gun.knockback *= 2.40f;
            gun.damage *= 1.30f;
            // Spread grows by a fixed 0.15 rather than being scaled, and GetStats has no line for
            // it.
            gun.spread += 0.15f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Extra Projectiles", "+5"),
            Stat(true, "Knockback", "+140%"),
            Stat(true, "Damage", "+30%")
        };
    }
}
