/*
 * Defines an uncommon card that scales damage, projectile speed and the gun's attackSpeed value in
 * SetupStats, with GetStats restating these as percentages.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class NanamiSevenThreeStrike : AnimeCardBase
    {
        protected override string GetTitle() => "Nanami: 7:3 Ratio Technique";

        protected override string GetDescription() =>
            "Divide target line into ten points; striking 7:3 point forcibly produces a crit.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // With a factor of 1.70, 10 damage becomes 17, shown below as +70%.
            gun.damage *= 1.70f;
            gun.projectileSpeed *= 1.40f;
            // The 0.85 factor lowers attackSpeed by 15%, which the card shows as +15% attack
            // speed.
            gun.attackSpeed *= 0.85f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+70%"),
            Stat(true, "Bullet Speed", "+40%"),
            Stat(true, "Attack Speed", "+15%")
        };
    }
}
