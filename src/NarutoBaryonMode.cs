/*
 * Builds a rare card that pairs big stat gains with a separate component. SetupStats multiplies
 * movement speed by 1.7, attack speed by 0.5 and damage by 1.5, while ApplyCardEffect attaches a
 * BaryonModeEffect and RemoveCardEffect destroys it.
 */
using UnboundLib;
using UnityEngine;

namespace AnimeCards.Cards
{
    public class NarutoBaryonMode : AnimeCardBase
    {
        protected override string GetTitle() => "Naruto: Baryon Mode";
        protected override string GetDescription() => "Fuse your chakra and Kurama's energy like nuclear fusion for overwhelming power.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.7f;
            // Halving this value is listed as "+50%" attack speed, in the same way as Gear
            // Second's factor of 0.7.
            gun.attackSpeed *= 0.5f;
            gun.damage *= 1.5f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // A new component is added on every call, so repeated applications stack instances.
            player.gameObject.AddComponent<BaryonModeEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            BaryonModeEffect comp = player.gameObject.GetComponent<BaryonModeEffect>();
            // Only one instance is destroyed per call, immediately rather than at the end of the
            // frame, and nothing happens when none is found.
            if (comp != null) DestroyImmediate(comp);
        }

        /// <summary>
        /// The last row names a cost that SetupStats does not set; SetupStats changes only speed,
        /// attack speed and damage.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[] {
                Stat(true, "Movement Speed", "+70%"),
                Stat(true, "Attack Speed", "+50%"),
                Stat(true, "Damage", "+50%"),
                Stat(false, "Life Drain", "Consumes HP continuously")
            };
        }
    }
}
