/*
 * Defines a rare card that scales damage by 2.2, projectile size by 2.0, knockback by 3.0 and
 * health by 1.3. GetStats shows each change as a percentage.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;

namespace AnimeCards.Cards
{
    public class MobOneHundredPercent : AnimeCardBase
    {
            protected override string GetTitle() { return "Mob: 100% Emotional Explosion"; }
    protected override string GetDescription() { return "When emotional stress reaches 100%, psychic telekinetic energy explodes violently."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // Each percentage in GetStats is the factor minus one: 2.2 gives +120% and 3.0 gives
        // +200%. A new factor needs its text recomputed the same way.
        gun.damage *= 2.2f;
        gun.size *= 2.0f;
        gun.knockback *= 3.0f;
        statModifiers.health *= 1.3f;
    }
    protected override CardInfoStat[] GetStats() {
        return new CardInfoStat[] { Stat(true, "100% Psychic Damage", "+120%"), Stat(true, "Aura Size", "+100%"), Stat(true, "Knockback", "+200%"), Stat(true, "Max Health", "+30%") };
    }

    }
}
