/*
 * Defines four cards on AnimeCardBase. DioTheWorld and DioVampire pair ApplyCardEffect with
 * RemoveCardEffect to attach and later destroy a component on the player's GameObject,
 * TimeStopEffect and VampireRegenEffect respectively. The other two cards only change gun fields.
 * In both paired cases, removal finds the component by the same type it added and does nothing if
 * none is present.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using BepInEx.Configuration;

namespace AnimeCards.Cards
{
    public class DioTheWorld : AnimeCardBase
    {
        protected override string GetTitle() => "DIO: The World: Time Stop";
        protected override string GetDescription() => "'Toki yo Tomare!' Halt the flow of time for all opponents whenever you block.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // The only stat change is a block cooldown penalty, listed as a drawback. The freeze
            // shown in GetStats is not set by anything in this method.
            block.cdMultiplier *= 1.35f;
        }
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Adds the component to the player's GameObject. RemoveCardEffect looks it up by the
            // same type, so changing the type in one place requires changing it in the other.
            player.gameObject.AddComponent<TimeStopEffect>();
        }
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            var effect = player.gameObject.GetComponent<TimeStopEffect>();
            if (effect != null) Object.DestroyImmediate(effect);
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Time Stop on Block", "1.75s Freeze on Foes"),
            Stat(false, "Block Cooldown", "+35%")
        };
    }

    public class DioMudaMuda : AnimeCardBase
    {
        protected override string GetTitle() => "DIO: Muda Muda Rush";
        protected override string GetDescription() => "A barrage of rapid punches so fast that resistance is completely futile.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // attackSpeed 0.45 is shown as 55% faster and damage 0.65 as -35% per hit. From a
            // damage value of 1.0, each shot deals 0.65 but fires with under half the delay.
            gun.attackSpeed *= 0.45f;
            gun.ammo += 8;
            gun.damage *= 0.65f;
            gun.knockback *= 1.4f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Attack Rate", "+55% faster"),
            Stat(true, "Max Ammo", "+8"),
            Stat(false, "Damage per Hit", "-35%")
        };
    }

    public class DioVampire : AnimeCardBase
    {
        protected override string GetTitle() => "DIO: Vampire Physiology";
        protected override string GetDescription() => "Reject your humanity! Drain vital fluids to heal and regenerate continuously.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // lifeSteal is added as a flat fraction, so adding this 0.35 to KurapikaEmperorTime's
            // 0.15 would give 0.5. Health, by contrast, is multiplied by 1.25.
            statModifiers.lifeSteal += 0.35f;
            statModifiers.health *= 1.25f;
        }
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<VampireRegenEffect>();
        }
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // This uses the same lookup and guarded DestroyImmediate as the other removal methods,
            // removing at most one VampireRegenEffect per call.
            var effect = player.gameObject.GetComponent<VampireRegenEffect>();
            if (effect != null) Object.DestroyImmediate(effect);
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Life Steal", "+35%"),
            Stat(true, "Regeneration", "+5 HP/s"),
            Stat(true, "Max Health", "+25%")
        };
    }

    public class JotaroStarPlatinum : AnimeCardBase
    {
        protected override string GetTitle() => "Jotaro: Star Platinum";
        protected override string GetDescription() => "Incredible speed, surgical precision, and overwhelming destructive punch force.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // Compared with DioMudaMuda, this card trades a smaller fire-rate gain (0.55 against
            // 0.45) for a damage increase instead of a cut, and half the ammo bonus.
            gun.attackSpeed *= 0.55f;
            gun.damage *= 1.25f;
            gun.knockback *= 2.0f;
            gun.ammo += 4;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Ora Ora Fire Rate", "+45% faster"),
            Stat(true, "Knockback", "+100%"),
            Stat(true, "Max Ammo", "+4")
        };
    }
}
