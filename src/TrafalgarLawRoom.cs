/*
 * Builds an uncommon block card that adds one block in SetupStats and relies on a
 * RoomShamblesEffect component for its main behaviour. ApplyCardEffect attaches that component and
 * RemoveCardEffect destroys it, so the two calls are meant to come in matched pairs.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class TrafalgarLawRoom : AnimeCardBase
    {
        protected override string GetTitle() => "Law: Room: Shambles";
        protected override string GetDescription() => "Deploy a spherical surgical room and swap positions with the nearest enemy on block.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The block count goes up by exactly one on each application.
            block.additionalBlocks++;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // AddComponent does not check for an existing instance, so each application adds
            // another one.
            player.gameObject.AddComponent<RoomShamblesEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            RoomShamblesEffect comp = player.gameObject.GetComponent<RoomShamblesEffect>();
            // Only the first instance GetComponent finds is destroyed, immediately; the null check
            // turns a removal with nothing attached into a no-op.
            if (comp != null) DestroyImmediate(comp);
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Swap on Block", "Swaps place with nearest foe"),
                Stat(true, "Extra Block", "+1")
            };
        }
    }
}
