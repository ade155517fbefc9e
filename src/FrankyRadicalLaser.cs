/*
 * Defines an uncommon blue-themed card that makes each shot much stronger, larger and faster at
 * the cost of a longer reload.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class FrankyRadicalLaser : AnimeCardBase
    {
        protected override string GetTitle() { return "Franky: Radical Laser"; }
        protected override string GetDescription() { return "SUUPER beam weapon powered by cola with blinding explosion upon impact."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.ColdBlue; }
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.9 times damage is shown as +90%: 10 becomes 19.
            gun.damage *= 1.90f;
            gun.size *= 1.70f;
            gun.projectileSpeed *= 1.50f;
            // A factor above 1 on reload time is the penalty: a 2-second reload becomes 2.5
            // seconds, hence the false entry below.
            gun.reloadTime *= 1.25f;
        }
        /// <summary>
        /// Each percentage is its multiplier minus one, e.g. the 1.7 size factor is shown as +70%.
        /// </summary>
        protected override CardInfoStat[] GetStats() { return new CardInfoStat[] { Stat(true, "Damage", "+90%"), Stat(true, "Bullet Size", "+70%"), Stat(true, "Bullet Speed", "+50%"), Stat(false, "Reload Time", "+25%") }; }
    }
}
