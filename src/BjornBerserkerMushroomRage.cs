/*
 * Card that raises gun damage, the holder's health and movement speed through multipliers.
 * GetStats gives the matching percent lines.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class BjornBerserkerMushroomRage : AnimeCardBase
    {
        protected override string GetTitle() => "Bjorn: Red Mushroom Frenzy";
        protected override string GetDescription() => "Ingests the sacred red mushroom to transcend mortal fear into feral foam-mouthed fury.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.7f;
            // Health and move speed live on the character modifiers rather than on the gun, so
            // this card changes two of the objects passed to SetupStats. A factor of 1.5 shows as
            // +50%.
            statModifiers.health *= 1.5f;
            statModifiers.movementSpeed *= 1.25f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+70%"),
            Stat(true, "Health", "+50%"),
            Stat(true, "Move Speed", "+25%")
        };
    }
}
