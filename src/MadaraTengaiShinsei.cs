/*
 * Builds a rare card for slow, massive shots. SetupStats triples damage and knockback, scales size
 * by 3.5, adds a second of reload time and removes two rounds; GetStats lists every change except
 * the ammo loss.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class MadaraTengaiShinsei : AnimeCardBase
    {
        protected override string GetTitle() => "Madara: Shattered Heaven";
        protected override string GetDescription() => "Summon a colossal meteorite from the upper atmosphere to crush all opposition.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 3.0f;
            gun.size *= 3.5f;
            gun.knockback *= 3.0f;
            // A flat second is added on top of any reload already set, so two applications add 2.0
            // s.
            gun.reloadTimeAdd += 1.0f;
            // Removes two rounds from the player's magazine: 3 becomes 1, 5 becomes 3.
            gun.ammo -= 2;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Damage", "+200%"),
                Stat(true, "Meteor Size", "+250%"),
                Stat(true, "Knockback", "+200%"),
                Stat(false, "Reload Time", "+1.0s")
            };
        }
    }
}
