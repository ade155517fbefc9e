/*
 * Defines a Rare card that raises bullet damage, knockback, health and bullet size. SetupStats
 * applies four factors and GetStats lists them in the same order.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class ThorsSnorressonTrueTroll : AnimeCardBase
    {
        protected override string GetTitle() => "Thors: Troll of Jom";
        protected override string GetDescription() => "A true warrior needs no sword; bare-handed strikes that shatter iron axes.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.3f;
            // 2.8 on knockback is shown as +180%, and knockback is second in both this method and
            // GetStats.
            gun.knockback *= 2.8f;
            statModifiers.health *= 1.7f;
            gun.size *= 1.6f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+130%"), Stat(true, "Knockback", "+180%"), Stat(true, "Health", "+70%"), Stat(true, "Bullet Size", "+60%")
        };
    }
}
