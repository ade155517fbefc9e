/*
 * Card that makes the holder's gun unblockable and raises its damage, at the cost of a longer
 * delay between shots. SetupStats changes the stats, and GetStats lists them for display.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class AkiCurseSword : AnimeCardBase
    {
        protected override string GetTitle() => "Aki: Curse Devil Nail";
        protected override string GetDescription() => "Nail sword that counts down: strikes pierce shields and execute wounded targets.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.unblockable = true;
            gun.damage *= 1.55f;
            // The stat list shows this as +25% Attack Delay, so a factor above 1 here is a
            // drawback. It is the only line marked false.
            gun.attackSpeed *= 1.25f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Curse Nail", "Unblockable"),
            Stat(true, "Damage", "+55%"),
            Stat(false, "Attack Delay", "+25%")
        };
    }
}
