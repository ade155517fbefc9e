/*
 * Defines an uncommon green-themed card that makes the owner tougher and hits harder with larger
 * bullets and stronger knockback, paid for with slower movement.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class ChopperMonsterRumble : AnimeCardBase
    {
        protected override string GetTitle() { return "Chopper: Monster Rumble"; }
        protected override string GetDescription() { return "Giant terrifying reindeer form with earth-shattering palm strikes."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.PoisonGreen; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.85 times health is listed as +85%: 100 becomes 185.
            statModifiers.health *= 1.85f;
            gun.size *= 1.80f;
            // A knockback factor of 2.2 is shown as +120%: a base of 10 becomes 22.
            gun.knockback *= 2.20f;
            // The 0.9 factor is the drawback, so its entry below passes false: a movement speed of
            // 10 becomes 9.
            statModifiers.movementSpeed *= 0.90f;
        }
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Health", "+85%"), Stat(true, "Bullet Size", "+80%"), Stat(true, "Knockback", "+120%"), Stat(false, "Move Speed", "-10%") }; }
    }
}
