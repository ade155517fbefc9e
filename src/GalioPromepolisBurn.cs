/*
 * Defines a card that only scales damage, knockback and health in SetupStats and attaches no
 * component; GetStats shows the same changes as percentage increases.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class GalioPromepolisBurn : AnimeCardBase
    {
        protected override string GetTitle() => "Galo: Burning Rescue Dynamo";
        protected override string GetDescription() => "Matoi gear extinguishing flames with eccentric fiery courage and blazing rescue soul!";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.70f;
            // The label gives the increase over 1, so 2.20 shows as "+120%"; a knockback of 5
            // becomes 11.
            gun.knockback *= 2.20f;
            // 1.40 is listed as "+40%": 100 health becomes 140.
            statModifiers.health *= 1.40f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+70%"),
            Stat(true, "Knockback", "+120%"),
            Stat(true, "Health", "+40%")
        };
    }
}
