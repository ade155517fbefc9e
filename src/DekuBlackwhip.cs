/*
 * Builds an uncommon card that adds 0.3 to the gun's slow value and multiplies damage by 1.25 and
 * movement speed by 1.15. GetStats supplies the three display rows.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class DekuBlackwhip : AnimeCardBase
    {
        protected override string GetTitle() => "Deku: Blackwhip";
        protected override string GetDescription() => "Manifest tendrils of dark energy from your wrists to tether opponents and pull.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Slow is added, not multiplied, so it grows linearly: a gun already at 0.4 from
            // Itachi: Tsukuyomi ends up at 0.7.
            gun.slow += 0.3f;
            gun.damage *= 1.25f;
            statModifiers.movementSpeed *= 1.15f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Whip Tether Slow", "+30%"),
                Stat(true, "Damage", "+25%"),
                Stat(true, "Mobility", "+15%")
            };
        }
    }
}
