/*
 * Multiplies damage, bullet speed and knockback and adds flat ammo when the card is set up; the
 * stat list restates each change as text, so the two must be edited together.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class AlucardJackalCasullAkimbo : AnimeCardBase
    {
        protected override string GetTitle() => "Alucard: Jackal & Casull";
        protected override string GetDescription() => "Custom 13mm auto-pistols firing explosive hollow-point silver mercury rounds.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.9f;
            gun.projectileSpeed *= 1.8f;
            // Ammo is a flat addition: a 3-round magazine holds 7 after this card.
            gun.ammo += 4;
            // Doubling matches the "+100%" entry: knockback 1.0 becomes 2.0.
            gun.knockback *= 2f;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Damage", "+90%"), Stat(true, "Bullet Speed", "+80%"), Stat(true, "Max Ammo", "+4"), Stat(true, "Knockback", "+100%") };
    }
}
