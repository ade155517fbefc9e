/*
 * Shortens block cooldown and speeds up both bullets and the player, each by a constant factor,
 * and shows those three changes as card stats.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class LTrueIdentityJustice : AnimeCardBase
    {
        protected override string GetTitle() => "L: 99 Percent Deduction";
        protected override string GetDescription() => "Sweet tooth posture calculating opponent trajectories down to the exact frame.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A cooldown multiplier of 1 becomes 0.7, listed as "-30%"; taken twice it reaches
            // 0.49.
            block.cdMultiplier *= 0.7f;
            gun.projectileSpeed *= 1.7f;
            // Movement speed sits on the stat modifiers, not the gun, so it scales the player.
            statModifiers.movementSpeed *= 1.25f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Block Cooldown", "-30%"), Stat(true, "Bullet Speed", "+70%"), Stat(true, "Move Speed", "+25%") };
    }
}
