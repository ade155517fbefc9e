/*
 * Defines a rare card that raises health, shortens block cooldown and adds a projectile in
 * SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class ValentineD4CParallel : AnimeCardBase
    {
        protected override string GetTitle() => "Valentine: D4C Dimensional Swap";

        protected override string GetDescription() =>
            "Sandwich between surfaces to travel parallel dimensions and summon reinforcements.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.MagicPink;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The factor of 1.6 is listed as +60%, so 100 health becomes 160.
            statModifiers.health *= 1.6f;
            block.cdMultiplier *= 0.8f;
            // The projectile count is raised by addition, so it goes up by exactly one, from 1 to
            // 2 for example, and the multipliers above don't affect it.
            gun.numberOfProjectiles += 1;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Health", "+60%"),
            Stat(true, "Block Cooldown", "-20%"),
            Stat(true, "Projectiles", "+1")
        };
    }
}
