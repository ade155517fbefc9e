/*
 * Defines a card that greatly raises damage, bullet speed and bullet size at the cost of a 40%
 * larger attackSpeed value, which GetStats flags as a drawback.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class MinaAshiroAntiKaijuCannon : AnimeCardBase
    {
        protected override string GetTitle() => "Mina: Heavy Anti-Kaiju Cannon";
        protected override string GetDescription() => "Captain Ashiro locks down giant anti-fortress cannon with Bakko tiger support.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.60 reads as "+160%": 10 damage becomes 26.
            gun.damage *= 2.60f;
            gun.projectileSpeed *= 2.00f;
            gun.size *= 1.90f;
            // Raising this value lengthens the wait between shots, so the last stat line is
            // "Attack Delay" with the false flag.
            gun.attackSpeed *= 1.40f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+160%"),
            Stat(true, "Bullet Speed", "+100%"),
            Stat(true, "Bullet Size", "+90%"),
            Stat(false, "Attack Delay", "+40%")
        };
    }
}
