/*
 * Card that trades damage per hit for faster shooting, more ammo and faster movement. It changes
 * both the gun and the character modifiers.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class DenjiChainsawRev : AnimeCardBase
    {
        protected override string GetTitle() => "Denji: Chainsaw Rev";
        protected override string GetDescription() => "Pull the cord on your chest! Chainsaws sprout from your head and arms for savage shredding.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // attackSpeed acts as a delay here. Halving it is shown as +50% faster, which is the
            // opposite sense to the cards that raise it.
            gun.attackSpeed *= 0.5f;
            gun.ammo += 6;
            // The 0.75 factor is listed with false as a drawback line, shown as -25%.
            gun.damage *= 0.75f;
            statModifiers.movementSpeed *= 1.25f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Revved Attack Speed", "+50% faster"),
            Stat(true, "Max Ammo", "+6"),
            Stat(true, "Movement Speed", "+25%"),
            Stat(false, "Damage per Hit", "-25%")
        };
    }
}
