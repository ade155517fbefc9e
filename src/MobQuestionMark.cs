/*
 * Defines a rare card that triples damage, multiplies movement speed by 1.4 and health by 1.5, and
 * makes bullets unblockable.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;

namespace AnimeCards.Cards
{
    public class MobQuestionMark : AnimeCardBase
    {
            protected override string GetTitle() { return "Mob: ???% Unknown Entity"; }
    protected override string GetDescription() { return "Consciousness fades, leaving an unstoppable primordial calamity of psychic force."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.damage *= 3.0f;
        statModifiers.movementSpeed *= 1.4f;
        // The 1.5 factor maps to the "+50%" line, and the 3.0 damage factor maps to "+200%", the
        // factor minus one.
        statModifiers.health *= 1.5f;
        // The flag is assigned rather than toggled, so it stays true however many copies are held.
        // GetStats shows it as the text "True".
        gun.unblockable = true;
    }
    protected override CardInfoStat[] GetStats() {
        return new CardInfoStat[] { Stat(true, "???% Cataclysm Damage", "+200%"), Stat(true, "Speed", "+40%"), Stat(true, "Max Health", "+50%"), Stat(true, "Unblockable", "True") };
    }

    }
}
