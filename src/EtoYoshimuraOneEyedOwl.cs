/*
 * Defines a Rare card that raises bullet damage, bullet size, health and knockback together.
 * SetupStats applies four factors and GetStats lists them as fixed strings in the same order.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class EtoYoshimuraOneEyedOwl : AnimeCardBase
    {
        protected override string GetTitle() => "Eto: Colossal Owl Tyrant";
        protected override string GetDescription() => "Towering monstrous Kakuja with gaping mouths, blades, and massive Ukaku cannons.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The text shows each factor minus one as a percent, so 2.3 becomes +130% and 2.0
            // becomes +100%.
            gun.damage *= 2.3f;
            gun.size *= 2.0f;
            statModifiers.health *= 1.5f;
            gun.knockback *= 2.3f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+130%"), Stat(true, "Bullet Size", "+100%"), Stat(true, "Health", "+50%"), Stat(true, "Knockback", "+130%")
        };
    }
}
