/*
 * Builds a rare card that adds 0.4 to slow and multiplies damage by 1.3, with GetStats returning
 * the two matching text rows.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class ItachiTsukuyomi : AnimeCardBase
    {
        protected override string GetTitle() => "Itachi: Tsukuyomi";
        protected override string GetDescription() => "Trap opponents in a world of crimson illusion, severely slowing their reaction.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // This is additive like the other slow bonuses in the set, so together with
            // Blackwhip's 0.3 and Flashfreeze's 0.25 the gun gains 0.95.
            gun.slow += 0.4f;
            gun.damage *= 1.3f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Target Slow", "+40%"),
                Stat(true, "Damage", "+30%")
            };
        }
    }
}
