/*
 * Card that multiplies damage and bullet speed and adds flat ammo. GetStats lists all three
 * changes.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class DarkMagicianDarkMagicAttack : AnimeCardBase
    {
        protected override string GetTitle() => "Dark Magician: Magic Strike";
        protected override string GetDescription() => "The ultimate wizard in terms of attack and defense; arcane scepter dark magic blast.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.8f;
            gun.projectileSpeed *= 1.6f;
            // Ammo is added rather than multiplied, so the gain is always +4 whatever the gun's
            // current ammo. A 3-round gun goes to 7, and a 10-round gun goes to 14.
            gun.ammo += 4;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+80%"),
            Stat(true, "Bullet Speed", "+60%"),
            Stat(true, "Max Ammo", "+4")
        };
    }
}
