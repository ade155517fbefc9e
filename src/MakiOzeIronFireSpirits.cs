/*
 * Defines an uncommon card that enlarges bullets, shortens block cooldown and raises health, with
 * matching display lines.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

namespace AnimeCards.Cards
{
    public class MakiOzeIronFireSpirits : AnimeCardBase
    {
        protected override string GetTitle() => "Maki: Sputter & Flare Shields";
        protected override string GetDescription() => "Witch of Company 8 commands living fire sprites into kinetic shields and iron owls.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.size *= 1.8f;
            // The 0.75 factor on the cooldown multiplier is the Block Cooldown -25% entry, which
            // GetStats marks as a gain.
            block.cdMultiplier *= 0.75f;
            statModifiers.health *= 1.35f;
        }

        /// <summary>
        /// The 1.8 size factor shows as +80%, and the 1.35 health factor shows as +35%.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Bullet Size", "+80%"),
                Stat(true, "Block Cooldown", "-25%"),
                Stat(true, "Health", "+35%")
            };
        }
    }
}
