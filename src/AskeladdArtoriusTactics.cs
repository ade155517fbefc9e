/*
 * Defines a Rare card that raises bullet damage and bullet speed and cuts block cooldown, leaving
 * health unchanged. SetupStats applies the three factors and GetStats lists them as fixed text.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class AskeladdArtoriusTactics : AnimeCardBase
    {
        protected override string GetTitle() => "Askeladd: Welsh King Strategy";
        protected override string GetDescription() => "Ruthless Viking cunning and ancestral royal swordsmanship outsmarting every foe.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A factor of 1.8 is shown as +80%. The text is not derived from these numbers, so
            // changing a factor here means editing the matching string in GetStats.
            gun.damage *= 1.8f;
            gun.projectileSpeed *= 1.6f;
            block.cdMultiplier *= 0.75f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+80%"), Stat(true, "Bullet Speed", "+60%"), Stat(true, "Block Cooldown", "-25%")
        };
    }
}
