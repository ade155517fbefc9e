/*
 * Rare card that makes shots unblockable and greatly raises damage, knockback and bullet speed.
 * The cost is extra reload time.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class MakimaBang : AnimeCardBase
    {
        protected override string GetTitle() => "Makima: 'Bang'";
        protected override string GetDescription() => "Point your finger and whisper 'Bang.' Invisible kinetic blast that launches victims off map.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.6f;
            gun.knockback *= 5.0f;
            gun.projectileSpeed *= 3.0f;
            gun.unblockable = true;
            // Reload time is added in seconds rather than scaled, so the penalty is 0.75s whatever
            // the gun's base reload. It is listed as +0.75s with false as a drawback line, and two
            // copies add 1.5s.
            gun.reloadTimeAdd += 0.75f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Bang Damage", "+160%"),
            Stat(true, "Extreme Knockback", "+400%"),
            Stat(true, "Invisible Velocity", "+200%"),
            Stat(false, "Reload Time", "+0.75s")
        };
    }
}
