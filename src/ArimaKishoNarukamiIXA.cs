/*
 * Defines a Rare card that doubles bullet damage, speeds bullets up, shortens block cooldown and
 * raises health. SetupStats changes the gun, block and stat modifiers, while GetStats returns the
 * matching hand-written text.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class ArimaKishoNarukamiIXA : AnimeCardBase
    {
        protected override string GetTitle() => "Arima: CCG White Reaper";
        protected override string GetDescription() => "Unstoppable CCG investigator wielding lightning Narukami and absolute shield IXA.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.0f;
            gun.projectileSpeed *= 1.8f;
            // Scaling the cooldown multiplier by 0.75 cuts each block cooldown by a quarter, which
            // the card text shows as -25%.
            block.cdMultiplier *= 0.75f;
            statModifiers.health *= 1.35f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+100%"), Stat(true, "Bullet Speed", "+80%"), Stat(true, "Block Cooldown", "-25%"), Stat(true, "Health", "+35%")
        };
    }
}
