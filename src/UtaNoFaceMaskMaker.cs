/*
 * Defines an Uncommon card that raises move speed, shortens block cooldown, adds one bullet
 * reflect and attaches a BoogieWoogieEffect component to the player while held. SetupStats applies
 * the stat changes, ApplyCardEffect adds the component and RemoveCardEffect destroys one found on
 * the player.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class UtaNoFaceMaskMaker : AnimeCardBase
    {
        protected override string GetTitle() => "Uta: No-Face Kagune Mimic";
        protected override string GetDescription() => "Clown syndicate artisan reshaping Kagune into deceptive shifting decoys.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.35f;
            // 0.8 on the cooldown multiplier is shown as -20% block cooldown.
            block.cdMultiplier *= 0.8f;
            // Reflects are a count, so this adds exactly one.
            gun.reflects++;
        }
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // The Kuroko card adds the same component type, and neither card checks for an
            // existing instance.
            player.gameObject.AddComponent<BoogieWoogieEffect>();
        }
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // If none is found, the null check skips removal. With several present, only the one
            // GetComponent returns is destroyed.
            var effect = player.gameObject.GetComponent<BoogieWoogieEffect>();
            if (effect != null) Object.DestroyImmediate(effect);
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Move Speed", "+35%"), Stat(true, "Block Cooldown", "-20%"), Stat(true, "Reflects", "+1")
        };
    }
}
