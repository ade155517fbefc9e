/*
 * Card that multiplies damage and bullet speed on the gun and move speed on the character. Each
 * change is listed as a percent.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class GarmSpearMasterThrust : AnimeCardBase
    {
        protected override string GetTitle() => "Garm: Whistling Spear";
        protected override string GetDescription() => "Custom twin spear thrusts faster than wind, driven by psychotic thirst for duel thrills.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.8f;
            gun.projectileSpeed *= 1.8f;
            // Movement speed sits on the character modifiers, not on the gun. A factor of 1.35
            // shows as +35%, and a second copy makes it 1.35 × 1.35 ≈ 1.82.
            statModifiers.movementSpeed *= 1.35f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+80%"),
            Stat(true, "Bullet Speed", "+80%"),
            Stat(true, "Move Speed", "+35%")
        };
    }
}
