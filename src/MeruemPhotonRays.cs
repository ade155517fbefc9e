/*
 * Defines a rare card that multiplies bullet speed and damage and scales attackSpeed down, listing
 * all three changes as gains.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class MeruemPhotonRays : AnimeCardBase
    {
        protected override string GetTitle() => "Meruem: Photon Projection";
        protected override string GetDescription() => "Shine aura like photons of light, detecting and striking enemies instantly.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.projectileSpeed *= 2.2f;
            gun.damage *= 1.7f;
            // The 0.85 factor lowers attackSpeed, which GetStats shows as Attack Speed +15%.
            gun.attackSpeed *= 0.85f;
        }

        /// <summary>
        /// 2.2 bullet speed shows as +120%, and 1.7 damage shows as +70%.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Bullet Speed", "+120%"),
                Stat(true, "Damage", "+70%"),
                Stat(true, "Attack Speed", "+15%")
            };
        }
    }
}
