/*
 * Builds a rare card that makes its holder both tougher and deadlier. SetupStats scales health and
 * damage by 1.35, adds 0.25 life steal and one extra block, and GetStats returns four text rows
 * that describe those same changes.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class AllForOneQuirkSteal : AnimeCardBase
    {
        protected override string GetTitle() => "All For One: Quirk Steal";
        protected override string GetDescription() => "Pillage the abilities of others to augment your own anatomy.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // These multipliers compound with any earlier factor on the same field, so a health
            // multiplier already at 1.5 becomes 1.5 × 1.35 = 2.025.
            statModifiers.health *= 1.35f;
            gun.damage *= 1.35f;
            // Life steal and extra blocks are added, not multiplied, so each application adds the
            // same flat amount.
            statModifiers.lifeSteal += 0.25f;
            block.additionalBlocks += 1;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Max Health", "+35%"),
                Stat(true, "Damage", "+35%"),
                Stat(true, "Life Steal", "+25%"),
                Stat(true, "Extra Block", "+1")
            };
        }
    }
}
