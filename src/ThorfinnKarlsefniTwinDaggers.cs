/*
 * Defines a Rare card built around mobility, with higher move speed, lower attackSpeed, more
 * damage and three extra jumps. SetupStats applies the four changes and GetStats lists them in the
 * same order.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class ThorfinnKarlsefniTwinDaggers : AnimeCardBase
    {
        protected override string GetTitle() => "Thorfinn: Dagger Flurry";
        protected override string GetDescription() => "Dual daggers slashing faster than eyes can follow; leaping off enemy shields.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Two copies give 2.56 times the move speed.
            statModifiers.movementSpeed *= 1.6f;
            // 0.65 on attackSpeed is shown as +35% attack speed.
            gun.attackSpeed *= 0.65f;
            gun.damage *= 1.5f;
            // Jumps are added as a flat count of three rather than scaled.
            statModifiers.numberOfJumps += 3;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Move Speed", "+60%"), Stat(true, "Attack Speed", "+35%"), Stat(true, "Damage", "+50%"), Stat(true, "Jumps", "+3")
        };
    }
}
