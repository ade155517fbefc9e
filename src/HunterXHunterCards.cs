/*
 * Defines eight cards on AnimeCardBase that tune gun, character and block values in SetupStats and
 * list matching display lines in GetStats. One of them, GonAdultTransformation, also attaches a
 * BaryonModeEffect component to the player's GameObject in ApplyCardEffect and looks it up again
 * by the same type in RemoveCardEffect. Its continuous drain line in GetStats has no negative
 * number behind it in SetupStats. The apply and remove overrides must stay paired by component
 * type, or a removed card would leave its component attached.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using BepInEx.Configuration;

namespace AnimeCards.Cards
{
    public class GonJajankenRock : AnimeCardBase
    {
        protected override string GetTitle() => "Gon: Jajanken: Rock";
        protected override string GetDescription() => "'First comes rock!' Focus all your aura into your fist for a devastating blow.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // Damage and knockback rise at the cost of a 1.4 attackSpeed multiplier. The stat
            // lines treat that as a 40% longer delay, so a larger attackSpeed here means slower
            // firing.
            gun.damage *= 2.0f;
            gun.knockback *= 2.5f;
            gun.attackSpeed *= 1.4f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Damage", "+100%"),
            Stat(true, "Knockback", "+150%"),
            Stat(false, "Charge Delay", "+40%")
        };
    }

    public class GonAdultTransformation : AnimeCardBase
    {
        protected override string GetTitle() => "Gon: Sacrificial Vow";
        protected override string GetDescription() => "'I don't care if this is the end.' Sacrifice all future potential for godlike power.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // These are multipliers only: a damage value of 1.0 becomes 3.0 and health doubles.
            // They compound with any other multiplier applied to the same fields.
            gun.damage *= 3.0f;
            statModifiers.health *= 2.0f;
            statModifiers.movementSpeed *= 1.5f;
            statModifiers.sizeMultiplier *= 1.35f;
        }
        /// <summary>
        /// This is the only part of the card that is not a stat change. The component is added to
        /// the player's GameObject, so it lasts as long as that object does or until
        /// RemoveCardEffect destroys it.
        /// </summary>
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<BaryonModeEffect>();
        }
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // GetComponent returns the first matching component, so each removal destroys at most
            // one instance. The null check makes removal a no-op when none is attached, and
            // DestroyImmediate removes the component at once rather than at the end of the frame.
            var effect = player.gameObject.GetComponent<BaryonModeEffect>();
            if (effect != null) Object.DestroyImmediate(effect);
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Damage", "+200%"),
            Stat(true, "Max Health", "+100%"),
            Stat(true, "Movement Speed", "+50%"),
            Stat(false, "Covenant Drain", "Drains life continuously")
        };
    }

    public class KilluaGodspeed : AnimeCardBase
    {
        protected override string GetTitle() => "Killua: Godspeed";
        protected override string GetDescription() => "Send electrical aura directly to your nervous system for lightning reflex speed.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // GetStats shows attackSpeed 0.7 and cdMultiplier 0.75 as +30% attack speed and -25%
            // block cooldown, so lower values in these two fields mean shorter waits. Jump is
            // raised by a separate 1.3 multiplier.
            statModifiers.movementSpeed *= 1.6f;
            gun.attackSpeed *= 0.7f;
            block.cdMultiplier *= 0.75f;
            statModifiers.jump *= 1.3f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Movement Speed", "+60%"),
            Stat(true, "Attack Speed", "+30%"),
            Stat(true, "Block Cooldown", "-25%")
        };
    }

    public class KilluaThunderbolt : AnimeCardBase
    {
        protected override string GetTitle() => "Killua: Thunderbolt";
        protected override string GetDescription() => "Discharge high-voltage electricity into your projectiles to stun upon impact.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // Slow is added rather than multiplied, so this 0.35 and HisokaBungeeGum's 0.2 would
            // sum to 0.55. The damage and speed changes are multipliers.
            gun.slow += 0.35f;
            gun.projectileSpeed *= 1.5f;
            gun.damage *= 1.25f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Shock Slow", "+35%"),
            Stat(true, "Lightning Velocity", "+50%"),
            Stat(true, "Damage", "+25%")
        };
    }

    public class KurapikaEmperorTime : AnimeCardBase
    {
        protected override string GetTitle() => "Kurapika: Emperor Time";
        protected override string GetDescription() => "Scarlet Eyes activate: achieve 100% mastery and output across every discipline.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // These are six separate changes spread over the character, gun and block objects.
            // GetStats folds the percentage changes into one summary line and lists the extra
            // block separately. lifeSteal is a flat 0.15 addition, not a multiplier.
            statModifiers.health *= 1.3f;
            statModifiers.movementSpeed *= 1.25f;
            gun.damage *= 1.35f;
            gun.attackSpeed *= 0.8f;
            statModifiers.lifeSteal += 0.15f;
            block.additionalBlocks += 1;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "All Stats Boost", "+25% to 35% across all attributes"),
            Stat(true, "Extra Block", "+1")
        };
    }

    public class KurapikaJudgmentChain : AnimeCardBase
    {
        protected override string GetTitle() => "Kurapika: Judgment Chain";
        protected override string GetDescription() => "Drive a dagger chain into the opponent's heart, dealing heavy piercing damage.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // This follows the same pattern as the other unblockable cards: a flag plus damage and
            // speed multipliers of 1.5 and 1.3, shown as +50% and +30%.
            gun.unblockable = true;
            gun.damage *= 1.5f;
            gun.projectileSpeed *= 1.3f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Piercing", "Unblockable"),
            Stat(true, "Damage", "+50%"),
            Stat(true, "Chain Speed", "+30%")
        };
    }

    public class HisokaBungeeGum : AnimeCardBase
    {
        protected override string GetTitle() => "Hisoka: Bungee Gum";
        protected override string GetDescription() => "It possesses the properties of both rubber and gum! Bullets bounce and drag.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.MagicPink;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // reflects is an integer count that is added to, so three extra bounces stack on top
            // of bounces from other cards. Slow is likewise additive, at 0.2.
            gun.reflects += 3;
            gun.slow += 0.2f;
            statModifiers.jump *= 1.25f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Bullet Bounces", "+3"),
            Stat(true, "Sticky Slow", "+20%"),
            Stat(true, "Elastic Jump", "+25%")
        };
    }

    public class NeteroGuanyin : AnimeCardBase
    {
        protected override string GetTitle() => "Netero: 100-Type Guanyin Bodhisattva";
        protected override string GetDescription() => "Prayer is an act of devotion: unleash godlike palm strikes that repel all foes.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // Knockback quadruples, which shows as +300% because the line reports the increase
            // over 1.0. forceToAdd is a flat 15 added to the block rather than a scaled value.
            gun.damage *= 1.8f;
            gun.knockback *= 4.0f;
            block.additionalBlocks += 1;
            block.forceToAdd += 15.0f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Bodhisattva Palm Knockback", "+300%"),
            Stat(true, "Damage", "+80%"),
            Stat(true, "Extra Block", "+1")
        };
    }
}
