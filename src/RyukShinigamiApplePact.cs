/*
 * Scales damage and movement speed and adds four rounds of ammo, restating each change in the
 * card's stat list.
 */
using UnityEngine;

namespace AnimeCards.Cards
{
    public class RyukShinigamiApplePact : AnimeCardBase
    {
        protected override string GetTitle() => "Ryuk: Shinigami Apple Pact";
        protected override string GetDescription() => "Apples of the human realm; the grinning death god follows in your shadow.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Damage 10 becomes 16.5, listed as "+65%".
            gun.damage *= 1.65f;
            statModifiers.movementSpeed *= 1.3f;
            // A flat addition: 3 rounds become 7.
            gun.ammo += 4;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Damage", "+65%"), Stat(true, "Move Speed", "+30%"), Stat(true, "Max Ammo", "+4") };
    }
}
