/*
 * Defines a Rare card that raises health and damage, shortens block cooldown and attaches an
 * AlmightyPushEffect component while held. SetupStats applies the factors, while ApplyCardEffect
 * and RemoveCardEffect add the component to the player's game object and destroy it again.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;
using BepInEx;

namespace AnimeCards.Cards
{
    public class YoshimuraKuzenOldOwl : AnimeCardBase
    {
        protected override string GetTitle() => "Yoshimura: Gentle Old Owl";
        protected override string GetDescription() => "The peaceful manager of Anteiku; defensive feathered blades shield loved ones.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.8 is shown as +80% health, and 0.75 on the cooldown as -25%.
            statModifiers.health *= 1.8f;
            block.cdMultiplier *= 0.75f;
            gun.damage *= 1.4f;
        }
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // AddComponent runs on each application without checking for one already present.
            player.gameObject.AddComponent<AlmightyPushEffect>();
        }
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // GetComponent returns a single instance and the null check makes removal a no-op when
            // none is there. DestroyImmediate removes the component at once rather than at the end
            // of the frame.
            var effect = player.gameObject.GetComponent<AlmightyPushEffect>();
            if (effect != null) Object.DestroyImmediate(effect);
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Health", "+80%"), Stat(true, "Block Cooldown", "-25%"), Stat(true, "Damage", "+40%")
        };
    }
}
