/*
 * Defines an Uncommon card that scales the owner's health, bullet damage and knockback by fixed
 * factors once picked. SetupStats applies the multipliers, and GetStats supplies hand-written card
 * text that must be kept in step with them.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class AmonKoutarouDoujimaLance : AnimeCardBase
    {
        protected override string GetTitle() => "Amon: Kura & Doujima Lance";
        protected override string GetDescription() => "Heavy iron Quinque lance delivering crushing righteous justice against ghouls.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Each factor is multiplied in, so a health factor of 1 becomes 1.7, which the card
            // text shows as +70%.
            statModifiers.health *= 1.7f;
            gun.damage *= 1.5f;
            gun.knockback *= 2.0f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Health", "+70%"), Stat(true, "Damage", "+50%"), Stat(true, "Knockback", "+100%")
        };
    }
}
