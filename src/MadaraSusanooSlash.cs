/*
 * A rare card that scales four values at once: damage, bullet size and knockback on the Gun, and
 * health on the stat modifiers. GetStats lists each one as a gain.
 */
using AnimeCards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class MadaraSusanooSlash : AnimeCardBase
    {
        protected override string GetTitle() { return "Madara: Perfect Susanoo"; }
        protected override string GetDescription() { return "Clad in blue tengu armor; drawn twin blades bisect mountains with ease."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.ColdBlue; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.3f;
            // The size factor of 2.4 is shown as +140%, so a bullet size of 1.0 becomes 2.4.
            gun.size *= 2.4f;
            gun.knockback *= 2.5f;
            statModifiers.health *= 1.4f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Damage", "+130%"), Stat(true, "Bullet Size", "+140%"), Stat(true, "Knockback", "+150%"), Stat(true, "Health", "+40%") };
    }
}
