/*
 * Builds a rare card for slow, heavy blasts. SetupStats multiplies damage by 2.2, size by 2.4 and
 * knockback by 2.8 and adds half a second of reload time; GetStats returns the four matching text
 * rows.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class BakugoHowitzer : AnimeCardBase
    {
        protected override string GetTitle() => "Bakugo: Howitzer Impact";
        protected override string GetDescription() => "Spin like a tornado through the air to feed oxygen into a colossal explosion.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.2f;
            gun.size *= 2.4f;
            gun.knockback *= 2.8f;
            // Reload time is added rather than multiplied, so the penalty is 0.5 s however long
            // the base reload is, and each application adds another 0.5 s.
            gun.reloadTimeAdd += 0.5f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Howitzer Blast Damage", "+120%"),
                Stat(true, "Explosion Radius", "+140%"),
                Stat(true, "Knockback", "+180%"),
                Stat(false, "Reload Time", "+0.5s")
            };
        }
    }
}
