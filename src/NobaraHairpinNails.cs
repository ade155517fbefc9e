/*
 * Defines an uncommon card that only scales damage, projectile speed and knockback in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class NobaraHairpinNails : AnimeCardBase
    {
        protected override string GetTitle() => "Nobara: Hairpin Resonance";

        protected override string GetDescription() =>
            "Cursed iron nails detonate violently inside target body parts on command.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.60f;
            gun.projectileSpeed *= 1.60f;
            // The 1.80 factor on knockback is listed below as +80%.
            gun.knockback *= 1.80f;
        }

        /// <summary>
        /// These strings are literal text, not computed from the factors above, so changing a
        /// factor means editing the matching string here too.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+60%"),
            Stat(true, "Bullet Speed", "+60%"),
            Stat(true, "Knockback", "+80%")
        };
    }
}
