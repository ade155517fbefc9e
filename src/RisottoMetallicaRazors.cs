/*
 * Defines a rare card that scales damage, projectile speed and movement speed in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class RisottoMetallicaRazors : AnimeCardBase
    {
        protected override string GetTitle() => "Risotto: Metallica Iron";

        protected override string GetDescription() =>
            "Control iron in hemoglobin to form razor blades inside enemy bodies.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The 1.85 factor is shown as +85%, so 20 damage becomes 37.
            gun.damage *= 1.85f;
            gun.projectileSpeed *= 1.40f;
            // The factor of 1.15 matches the +15% move speed line below.
            statModifiers.movementSpeed *= 1.15f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+85%"),
            Stat(true, "Bullet Speed", "+40%"),
            Stat(true, "Move Speed", "+15%")
        };
    }
}
