/*
 * Defines an uncommon card that adds two bounces and scales projectile speed and movement speed in
 * SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class JosukeSoftAndWetPlunder : AnimeCardBase
    {
        protected override string GetTitle() => "Josuke: Soft & Wet Plunder";

        protected override string GetDescription() =>
            "Floating bubbles plunder physical properties: friction, sight, or sound.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Bounces are raised by addition, not multiplication, so the +2 holds whatever the
            // starting count; 0 bounces becomes 2.
            gun.reflects += 2;
            gun.projectileSpeed *= 1.35f;
            // The factor of 1.25 matches the +25% move speed line below.
            statModifiers.movementSpeed *= 1.25f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Bounces", "+2"),
            Stat(true, "Bullet Speed", "+35%"),
            Stat(true, "Move Speed", "+25%")
        };
    }
}
