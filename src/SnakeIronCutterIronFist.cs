/*
 * Defines an Uncommon card that lowers attackSpeed and raises bullet speed and move speed, with no
 * change to damage or health. GetStats gives the matching fixed text.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class SnakeIronCutterIronFist : AnimeCardBase
    {
        protected override string GetTitle() => "Snake: Guard Master Scimitar";
        protected override string GetDescription() => "Curved scimitar drawn with blinding imperial guard speed, cutting down assassins.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 0.7 on attackSpeed is shown as +30% attack speed, and the speed factors 1.5 and 1.3
            // show as +50% and +30%.
            gun.attackSpeed *= 0.7f;
            gun.projectileSpeed *= 1.5f;
            statModifiers.movementSpeed *= 1.3f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Attack Speed", "+30%"), Stat(true, "Bullet Speed", "+50%"), Stat(true, "Move Speed", "+30%")
        };
    }
}
