/*
 * Defines a card that multiplies move speed, damage and health in SetupStats. It overrides neither
 * ApplyCardEffect nor RemoveCardEffect, so no component is attached or removed.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    public class MahitoIdlePerfection : AnimeCardBase
    {
        protected override string GetTitle() => "Mahito: Self-Embodiment";
        protected override string GetDescription() => "Transfigure soul shape to reshape limbs into scythes, drills, and wings.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.30 shows as "+30%".
            statModifiers.movementSpeed *= 1.30f;
            gun.damage *= 1.50f;
            // 1.40 is "+40%": 100 health becomes 140.
            statModifiers.health *= 1.40f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Move Speed", "+30%"),
            Stat(true, "Damage", "+50%"),
            Stat(true, "Health", "+40%")
        };
    }
}
