/*
 * Defines a card that trades a longer attack delay for more damage, larger bullets and one extra
 * projectile. Every change is a stat edit made in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class JogoIronMountainVolcano : AnimeCardBase
    {
        protected override string GetTitle() => "Jogo: Coffin of Mountain";
        protected override string GetDescription() => "Interior of an active volcano chamber roasting intruders in fiery magma.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.75f;
            // Bullet size is scaled by 1.5: a size of 2 becomes 3.
            gun.size *= 1.50f;
            gun.numberOfProjectiles += 1;
            // A factor above 1 raises the same value that other cards shrink to speed up attacks.
            // That is why GetStats lists this change as "Attack Delay +15%" with the false flag,
            // the file's one drawback line.
            gun.attackSpeed *= 1.15f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+75%"),
            Stat(true, "Bullet Size", "+50%"),
            Stat(true, "Projectiles", "+1"),
            Stat(false, "Attack Delay", "+15%")
        };
    }
}
