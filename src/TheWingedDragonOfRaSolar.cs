/*
 * Rare card that multiplies gun damage and bullet size and also the holder's health, so it changes
 * both the gun and the character modifiers.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class TheWingedDragonOfRaSolar : AnimeCardBase
    {
        protected override string GetTitle() => "Ra: God Phoenix Mode";
        protected override string GetDescription() => "The blazing solar god bird bathed in golden fire; completely immune to destruction.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.5f;
            // Health is scaled on the character modifiers, so 1.6 shows as +60%. The gun lines on
            // either side do not depend on this one.
            statModifiers.health *= 1.6f;
            gun.size *= 1.8f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+150%"),
            Stat(true, "Health", "+60%"),
            Stat(true, "Bullet Size", "+80%")
        };
    }
}
