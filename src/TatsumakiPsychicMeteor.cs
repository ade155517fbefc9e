/*
 * Defines a rare card that multiplies damage by 2.4, size by 2.5, knockback by 3.0 and projectile
 * speed by 1.3.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;

namespace AnimeCards.Cards
{
    public class TatsumakiPsychicMeteor : AnimeCardBase
    {
            protected override string GetTitle() { return "Tatsumaki: Telekinetic Throw"; }
    protected override string GetDescription() { return "Rip massive chunks of debris out of the arena to launch at extreme velocity."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.PoisonGreen; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.damage *= 2.4f;
        // GetStats shows each factor minus one: 2.4 is +140%, 2.5 is +150% and 3.0 is +200%.
        gun.size *= 2.5f;
        gun.knockback *= 3.0f;
        // None of the three lines returned by GetStats describes this 1.3 projectile speed factor.
        gun.projectileSpeed *= 1.3f;
    }
    protected override CardInfoStat[] GetStats() {
        return new CardInfoStat[] { Stat(true, "Damage", "+140%"), Stat(true, "Debris Size", "+150%"), Stat(true, "Knockback", "+200%") };
    }

    }
}
