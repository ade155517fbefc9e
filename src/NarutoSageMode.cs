/*
 * Builds an uncommon card that multiplies health by 1.4, movement speed by 1.25, jump by 1.3 and
 * damage by 1.2. GetStats returns rows for health, speed and damage only.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class NarutoSageMode : AnimeCardBase
    {
        protected override string GetTitle() => "Naruto: Sage Mode";
        protected override string GetDescription() => "Blend natural energy with your chakra for heightened durability and awareness.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.NatureBrown;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health *= 1.4f;
            statModifiers.movementSpeed *= 1.25f;
            // Jump is scaled here even though no stat row mentions it; with Gear Fourth's 1.5 the
            // jump factor becomes 1.95.
            statModifiers.jump *= 1.3f;
            gun.damage *= 1.2f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Max Health", "+40%"),
                Stat(true, "Movement Speed", "+25%"),
                Stat(true, "Damage", "+20%")
            };
        }
    }
}
