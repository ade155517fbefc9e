/*
 * Builds an uncommon block card whose main effect lives in a separate component. SetupStats cuts
 * the block cooldown factor by 20%, ApplyCardEffect attaches an InstantTransmissionEffect to the
 * player's object, and RemoveCardEffect destroys it, so that component exists only between those
 * two calls.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class KakashiKamui : AnimeCardBase
    {
        protected override string GetTitle() => "Kakashi: Kamui";
        protected override string GetDescription() => "Distort space-time to warp yourself out of harm's way upon blocking.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The factor compounds, so two applications give 0.8 × 0.8 = 0.64.
            block.cdMultiplier *= 0.8f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // AddComponent creates a new instance on every call, so each application attaches one
            // more component.
            player.gameObject.AddComponent<InstantTransmissionEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            InstantTransmissionEffect comp = player.gameObject.GetComponent<InstantTransmissionEffect>();
            // GetComponent finds a single instance, so each removal destroys one. The null check
            // makes removal do nothing when none is attached, and DestroyImmediate removes it at
            // once rather than at the end of the frame.
            if (comp != null) DestroyImmediate(comp);
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Kamui Warp on Block", "Teleports to safety"),
                Stat(true, "Block Cooldown", "-20%")
            };
        }
    }
}
