/*
 * Defines an uncommon card that multiplies damage and bullet size on the Gun and health on the
 * stat modifiers in SetupStats. GetStats lists the three gains.
 */
using AnimeCards;
using UnboundLib.Cards;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class TokoyamiDarkShadowAbyssForm : AnimeCardBase
    {
        protected override string GetTitle() { return "Tokoyami: Dark Shadow Ragnarok"; }
        protected override string GetDescription() { return "Dark Shadow grows into a towering monstrous titan with crushing claws."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.8f;
            // Both Gun factors are 1.8, which is shown as +80%: a bullet size of 1.0 becomes 1.8.
            gun.size *= 1.8f;
            statModifiers.health *= 1.35f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Damage", "+80%"), Stat(true, "Bullet Size", "+80%"), Stat(true, "Health", "+35%") };
    }
}
