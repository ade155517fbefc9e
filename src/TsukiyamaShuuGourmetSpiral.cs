/*
 * Defines a Common card that raises bullet damage, bullet speed and move speed. SetupStats applies
 * three factors and GetStats returns the matching text.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class TsukiyamaShuuGourmetSpiral : AnimeCardBase
    {
        protected override string GetTitle() => "Tsukiyama: Gourmet Spiral Blade";
        protected override string GetDescription() => "'Tres Bien!' Spiral Koukaku arm blade drilling through armor with theatrical flair.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.6 is shown as +60%, 1.4 as +40% and 1.2 as +20%, and the strings must be edited by
            // hand whenever a factor changes.
            gun.damage *= 1.6f;
            gun.projectileSpeed *= 1.4f;
            statModifiers.movementSpeed *= 1.2f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+60%"), Stat(true, "Bullet Speed", "+40%"), Stat(true, "Move Speed", "+20%")
        };
    }
}
