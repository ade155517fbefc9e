/*
 * Defines a rare card that multiplies damage by 6, knockback by 5 and size by 3, makes bullets
 * unblockable, adds 1.5 to reload time, and sets ammo to one.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;

namespace AnimeCards.Cards
{
    public class SaitamaSeriousPunch : AnimeCardBase
    {
            protected override string GetTitle() { return "Saitama: Serious Punch"; }
    protected override string GetDescription() { return "Death. One single punch that parts the atmosphere and deletes whatever it hits."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.damage *= 6.0f;
        gun.knockback *= 5.0f;
        gun.size *= 3.0f;
        gun.unblockable = true;
        // Reload time is added rather than scaled, so each copy adds another 1.5 seconds.
        gun.reloadTimeAdd += 1.5f;
        // This is a plain assignment that replaces any previous ammo value with 1 instead of
        // adjusting it, unlike the += used by other cards.
        gun.ammo = 1;
    }
    protected override CardInfoStat[] GetStats() {
        return new CardInfoStat[] { Stat(true, "Damage", "+500%"), Stat(true, "Knockback", "+400%"), Stat(true, "Unblockable", "Lethal"), Stat(false, "Mag Size", "1 Bullet"), Stat(false, "Reload Time", "+1.5s") };
    }

    }
}
