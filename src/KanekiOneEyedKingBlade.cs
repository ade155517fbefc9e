/*
 * Defines a Rare card that raises bullet damage, bullet size and health. SetupStats applies three
 * factors and GetStats returns the matching text.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class KanekiOneEyedKingBlade : AnimeCardBase
    {
        protected override string GetTitle() => "Kaneki: One-Eyed King";
        protected override string GetDescription() => "Kagune coalesces into a crystalline greatsword and royal armor plates.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.1 is shown as +110% and 1.8 as +80%. The strings are fixed and are not computed
            // from these numbers.
            gun.damage *= 2.1f;
            gun.size *= 1.8f;
            statModifiers.health *= 1.5f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+110%"), Stat(true, "Bullet Size", "+80%"), Stat(true, "Health", "+50%")
        };
    }
}
