/*
 * Scales damage and knockback and adds four rounds of ammo when the card is set up, listing all
 * three changes as card stats.
 */
using UnityEngine;
using HarmonyLib;
using UnboundLib;

namespace AnimeCards.Cards
{
    public class MelloChocolateMafiaRaid : AnimeCardBase
    {
        protected override string GetTitle() => "Mello: Explosive Syndicate Strike";
        protected override string GetDescription() => "Chocolate snap accompanied by heavy mafia explosives and reckless tactical raids.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.75f;
            // Knockback 1 becomes 2.2, listed as "+120%".
            gun.knockback *= 2.2f;
            // Ammo is added flat: a 3-round gun holds 7, and two copies give 11.
            gun.ammo += 4;
        }

        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Damage", "+75%"), Stat(true, "Knockback", "+120%"), Stat(true, "Max Ammo", "+4") };
    }
}
