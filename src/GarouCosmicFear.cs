/*
 * Defines a rare card that only changes stats: damage times 1.6, movement speed and health times
 * 1.3, two more bullet reflects and one extra block. It overrides no apply or remove step, so
 * nothing is attached to the player.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;

namespace AnimeCards.Cards
{
    public class GarouCosmicFear : AnimeCardBase
    {
            protected override string GetTitle() { return "Garou: Cosmic Fear Mode"; }
    protected override string GetDescription() { return "Attain all knowledge of universal flow to duplicate powers and fight with cosmic fury."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.damage *= 1.6f;
        statModifiers.movementSpeed *= 1.3f;
        gun.reflects += 2;
        statModifiers.health *= 1.3f;
        block.additionalBlocks++;
    }
    protected override CardInfoStat[] GetStats() {
        // These texts are typed rather than computed, so a changed multiplier needs its string
        // updated as well.
        return new CardInfoStat[] { Stat(true, "Damage", "+60%"), Stat(true, "Movement Speed", "+30%"), Stat(true, "Max Health", "+30%"), Stat(true, "Extra Block", "+1") };
    }

    }
}
