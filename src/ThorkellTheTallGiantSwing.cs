/*
 * SetupStats multiplies four stats and GetStats returns fixed text for them. The two are not
 * linked, so any change to a factor needs its string changed too.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    /// <summary>
    /// Rare card with a large damage factor, plus big bullets, knockback and health.
    /// </summary>
    public class ThorkellTheTallGiantSwing : AnimeCardBase
    {
        protected override string GetTitle() => "Thorkell: Berserker Log Swing";
        protected override string GetDescription() => "Giant Danish warlord hurling tree trunks and cleaving four horses in a single swing!";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Each string is the factor minus one as a percent: 2.5 gives +150%, 2.2 gives +120%,
            // 3.0 gives +200% and 1.55 gives +55%.
            gun.damage *= 2.5f;
            gun.size *= 2.2f;
            gun.knockback *= 3.0f;
            statModifiers.health *= 1.55f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+150%"), Stat(true, "Bullet Size", "+120%"), Stat(true, "Knockback", "+200%"), Stat(true, "Health", "+55%")
        };
    }
}
