/*
 * Defines an uncommon card that adds three bounces and one extra projectile and raises damage by
 * 25%, all in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class MegumiChimeraShadow : AnimeCardBase
    {
        protected override string GetTitle() => "Megumi: Chimera Shadow Garden";

        protected override string GetDescription() =>
            "Flood the arena with fluid shadow liquid, summoning shadow toad familiars.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Both counts are added rather than multiplied, so a gun with one projectile and no
            // bounces ends with two projectiles and three bounces.
            gun.reflects += 3;
            gun.numberOfProjectiles += 1;
            // The factor of 1.25 matches the +25% damage line below.
            gun.damage *= 1.25f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Bounces", "+3"),
            Stat(true, "Projectiles", "+1"),
            Stat(true, "Damage", "+25%")
        };
    }
}
