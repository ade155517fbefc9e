/*
 * Defines an uncommon card that multiplies damage by 1.5, projectile size by 2.2 and knockback by
 * 1.8, with matching "+50%", "+120%" and "+80%" text in GetStats.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;

namespace AnimeCards.Cards
{
    public class PortgasDAceFireFist : AnimeCardBase
    {
            protected override string GetTitle() { return "Ace: Fire Fist"; }
    protected override string GetDescription() { return "Hiken! Launch a gigantic column of flame that engulfs the battlefield."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.damage *= 1.5f;
        // Size compounds across copies: two copies give 2.2 × 2.2 = 4.84, nearly five times the
        // starting value.
        gun.size *= 2.2f;
        gun.knockback *= 1.8f;
    }
    protected override CardInfoStat[] GetStats() {
        return new CardInfoStat[] { Stat(true, "Damage", "+50%"), Stat(true, "Flame Size", "+120%"), Stat(true, "Knockback", "+80%") };
    }

    }
}
