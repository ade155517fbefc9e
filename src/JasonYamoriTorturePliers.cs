/*
 * Defines an Uncommon card that raises bullet damage, knockback and health by fixed factors.
 * SetupStats applies them and GetStats returns the text for the card face.
 */
using System.Linq;
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class JasonYamoriTorturePliers : AnimeCardBase
    {
        protected override string GetTitle() => "Yamori: 13th Ward Butcher";
        protected override string GetDescription() => "'Count backwards from 1000 by 7.' Snapping finger joint with brutal kinetic hammer blows.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.85f;
            // 2.5 is shown as +150%. The card text follows the factor-minus-one rule, so this line
            // and its string must change together.
            gun.knockback *= 2.5f;
            statModifiers.health *= 1.45f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+85%"), Stat(true, "Knockback", "+150%"), Stat(true, "Health", "+45%")
        };
    }
}
