/*
 * Defines a card that scales damage, bullet size, knockback and health together in SetupStats.
 * GetStats repeats each factor as an increase over one.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class KikoruShinomiyaGiantBattleaxe : AnimeCardBase
    {
        protected override string GetTitle() => "Kikoru: Powered Battleaxe";
        protected override string GetDescription() => "Shockwave thruster axe crashing down with 80% combat power release.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Doubling damage shows as "+100%".
            gun.damage *= 2.00f;
            gun.size *= 1.80f;
            // 2.50 knockback is "+150%": a knockback of 4 becomes 10.
            gun.knockback *= 2.50f;
            // 1.35 health, so 100 becomes 135.
            statModifiers.health *= 1.35f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+100%"),
            Stat(true, "Bullet Size", "+80%"),
            Stat(true, "Knockback", "+150%"),
            Stat(true, "Health", "+35%")
        };
    }
}
