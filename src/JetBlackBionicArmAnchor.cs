/*
 * Defines a common blue-themed card that adds health, knockback and some damage.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class JetBlackBionicArmAnchor : AnimeCardBase
    {
        protected override string GetTitle() { return "Jet Black: Hammerhead Grapple"; }
        protected override string GetDescription() { return "Titanium bionic arm and heavy fishing harpoons reel in bounties with brute anchor force."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Common; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DefensiveBlue; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.7 times health is listed as +70%: 100 becomes 170.
            statModifiers.health *= 1.70f;
            // 2.2 times knockback is listed as +120%: 10 becomes 22.
            gun.knockback *= 2.20f;
            gun.damage *= 1.35f;
        }
        /// <summary>
        /// Entries follow the same order as the changes in SetupStats, and each one passes true
        /// because none is a drawback.
        /// </summary>
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Health", "+70%"), Stat(true, "Knockback", "+120%"), Stat(true, "Damage", "+35%") }; }
    }
}
