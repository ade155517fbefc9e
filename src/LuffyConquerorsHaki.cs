/*
 * Builds an uncommon block card that adds one block and 0.2 of flat block cooldown through
 * SetupStats. ApplyCardEffect attaches a ConquerorsHakiEffect to the player's object and
 * RemoveCardEffect destroys it, so that component is present only while the card is applied.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class LuffyConquerorsHaki : AnimeCardBase
    {
        protected override string GetTitle() => "Luffy: Conqueror's Haki";
        protected override string GetDescription() => "Overpower the willpower of all nearby opponents on block, stunning them.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            block.additionalBlocks++;
            // This is added to the cooldown rather than scaling it, so the cost is the same 0.2
            // whatever the base cooldown, and it is the only change GetStats does not list.
            block.cdAdd += 0.2f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Each call adds a separate component instance, so applying the card twice leaves two
            // on the player.
            player.gameObject.AddComponent<ConquerorsHakiEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            ConquerorsHakiEffect comp = player.gameObject.GetComponent<ConquerorsHakiEffect>();
            // Only the first instance GetComponent finds is destroyed; when none exists the null
            // check skips the destroy, and DestroyImmediate removes it without waiting for the
            // frame to end.
            if (comp != null) DestroyImmediate(comp);
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Haki Burst on Block", "Stuns & Repels nearby enemies"),
                Stat(true, "Extra Block", "+1")
            };
        }
    }
}
