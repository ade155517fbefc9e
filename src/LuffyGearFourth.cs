/*
 * Builds an uncommon card that raises health and jump by half, multiplies knockback by 2.2 and
 * damage by 1.3, and enlarges the player by 25%. GetStats shows four rows; the size change is the
 * only one passed false.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class LuffyGearFourth : AnimeCardBase
    {
        protected override string GetTitle() => "Luffy: Gear Fourth: Boundman";
        protected override string GetDescription() => "Inflate your muscles with air and coat them in Armament Haki.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health *= 1.5f;
            statModifiers.jump *= 1.5f;
            gun.knockback *= 2.2f;
            gun.damage *= 1.3f;
            // A larger size multiplier compounds with other size cards: 1.25 applied twice gives
            // 1.5625.
            statModifiers.sizeMultiplier *= 1.25f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Max Health", "+50%"),
                Stat(true, "Jump Height", "+50%"),
                Stat(true, "Knockback", "+120%"),
                Stat(false, "Player Size", "+25%")
            };
        }
    }
}
