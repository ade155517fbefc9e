/*
 * Defines a rare card that mixes multiplied stats (health, movement speed and damage) with a flat
 * gain of two extra jumps, all set in SetupStats.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class KarsUltimateFormWings : AnimeCardBase
    {
        protected override string GetTitle() => "Kars: Ultimate Lifeform";

        protected override string GetDescription() =>
            "Pinnacle of all earthly biology; armored feathered wings launching hardened feathers.";

        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;

        protected override CardThemeColor.CardThemeColorType GetTheme() =>
            CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The factor of 1.8 shows as +80%, so 100 health becomes 180.
            statModifiers.health *= 1.8f;
            statModifiers.movementSpeed *= 1.35f;
            // Jumps are increased by addition, so one jump becomes three regardless of the other
            // factors.
            statModifiers.numberOfJumps += 2;
            gun.damage *= 1.3f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Health", "+80%"),
            Stat(true, "Move Speed", "+35%"),
            Stat(true, "Jumps", "+2"),
            Stat(true, "Damage", "+30%")
        };
    }
}
