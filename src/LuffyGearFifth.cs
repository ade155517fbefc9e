/*
 * Builds a rare card built around bouncing shots and mobility. SetupStats adds five reflects,
 * multiplies bullet damage by 1.15 and jump by 1.3, adds one jump and adds block force; GetStats
 * folds the three movement changes into one text row.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class LuffyGearFifth : AnimeCardBase
    {
        protected override string GetTitle() => "Luffy: Gear Fifth: Sun God Nika";
        protected override string GetDescription() => "Awaken the warrior of liberation! Ridiculous rubber cartoon physics for everything.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Bounces are added as a count, so each application gives five more regardless of how
            // many the gun already has.
            gun.reflects += 5;
            gun.bulletDamageMultiplier *= 1.15f;
            statModifiers.jump *= 1.3f;
            statModifiers.numberOfJumps += 1;
            // This flat 12 is added to whatever block force is already set, not scaled by it.
            block.forceToAdd += 12f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Bullet Bounces", "+5"),
                Stat(true, "Bounce Damage Boost", "+15%"),
                Stat(true, "Rubber Mobility", "Extra Jump & Bounce Force")
            };
        }
    }
}
