/*
 * Multiplies damage by 2.4, bullet speed by 1.7 and health by 1.25 for this rare card, with
 * matching percentage text in its stat list.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class LightYagamiGodOfNewWorld : AnimeCardBase
    {
        protected override string GetTitle() => "Light: God of the New World";
        protected override string GetDescription() => "'I will become the God of this new world!' Absolute tactical retribution.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Damage 10 becomes 24, listed as "+140%"; a second copy compounds to 57.6.
            gun.damage *= 2.4f;
            gun.projectileSpeed *= 1.7f;
            // Health is on the character stat modifiers, so it scales the player rather than the
            // gun.
            statModifiers.health *= 1.25f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Damage", "+140%"), Stat(true, "Bullet Speed", "+70%"), Stat(true, "Health", "+25%") };
    }
}
