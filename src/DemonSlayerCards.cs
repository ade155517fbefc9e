/*
 * Defines nine cards, each a subclass of AnimeCardBase that supplies a title, a flavor
 * description, a rarity, a theme color and a GetStats list of labelled stat lines through
 * overrides. SetupStats then changes the Gun, CharacterStatModifiers and Block it is given. Most
 * changes scale an existing value with *=, while count and flat fields such as reloadTimeAdd,
 * reflects, numberOfProjectiles, additionalBlocks, healing, forceToAdd and lifeSteal are shifted
 * by a fixed amount. Only MuzanDemonBlood also overrides ApplyCardEffect and RemoveCardEffect,
 * attaching a VampireRegenEffect component to the player's GameObject and later destroying it.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class KishibeVeteranInstincts : AnimeCardBase
    {
        protected override string GetTitle() => "Kishibe: Veteran Instincts";
        protected override string GetDescription() => "Master devil hunter: ruthless reflexes that leave zero openings for the enemy.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // This subtracts a flat 0.35 seconds instead of a percentage, so reload gets shorter
            // by the same amount whatever the starting reload time is, which is why the stat line
            // reads "-0.35s" and not a percent.
            gun.reloadTimeAdd -= 0.35f; // fast reload
            // Scaling by 1.2 is the "+20%" shown below: a speed of 1.0 becomes 1.2, and if
            // Tanjiro's 1.2 is also applied to the same value the result is 1.44, not 1.4, because
            // the multipliers compound.
            statModifiers.movementSpeed *= 1.2f;
            // additionalBlocks is a count, so this adds exactly one extra block no matter what
            // other block modifiers are present.
            block.additionalBlocks += 1;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Reload Time", "-0.35s"), Stat(true, "Movement Speed", "+20%"), Stat(true, "Extra Block", "+1") };
    }

    public class TanjiroHinokami : AnimeCardBase
    {
        protected override string GetTitle() => "Tanjiro: Hinokami Kagura";
        protected override string GetDescription() => "Dance of the Fire God: infuse strikes with blazing solar flames that burn demons.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A 1.45 multiplier is the "+45%" damage line; a shot dealing 50 damage would deal
            // 72.5 after it.
            gun.damage *= 1.45f;
            gun.projectileSpeed *= 1.35f;
            gun.size *= 1.3f; // Larger fire cutter
            statModifiers.movementSpeed *= 1.2f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Solar Fire Damage", "+45%"), Stat(true, "Slash Speed", "+35%"), Stat(true, "Movement Speed", "+20%") };
    }

    public class TanjiroWaterBreathing : AnimeCardBase
    {
        protected override string GetTitle() => "Tanjiro: Constant Flux";
        protected override string GetDescription() => "Tenth Form: a continuous flowing water dragon slash that gains power with momentum.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // reflects is a bounce count, so += 2 gives exactly two more bounces on top of
            // whatever the gun already has.
            gun.reflects += 2; // Water bounces
            gun.damage *= 1.25f;
            statModifiers.movementSpeed *= 1.15f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Flow Bounces", "+2"), Stat(true, "Damage", "+25%"), Stat(true, "Movement Speed", "+15%") };
    }

    public class ZenitsuThunderclap : AnimeCardBase
    {
        protected override string GetTitle() => "Zenitsu: Thunderclap and Flash";
        protected override string GetDescription() => "Hone a single technique to absolute perfection: blinding zig-zag dash strike.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Zenitsu's 1.55 is the largest movement multiplier in this file and matches the
            // "+55%" Flash Speed line.
            statModifiers.movementSpeed *= 1.55f;
            // Doubling projectileSpeed is what the "+100%" Bullet Velocity line reports; a
            // projectile at speed 1.0 ends at 2.0.
            gun.projectileSpeed *= 2f;
            gun.damage *= 1.4f;
            // The 14 is added flatly to the block's force, so it does not grow with any multiplier
            // applied before or after it.
            block.forceToAdd += 14f; // Fast Dash push
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Flash Speed", "+55%"), Stat(true, "Bullet Velocity", "+100%"), Stat(true, "Damage", "+40%") };
    }

    public class InosukeBeastBreathing : AnimeCardBase
    {
        protected override string GetTitle() => "Inosuke: Beast Breathing";
        protected override string GetDescription() => "Dual serrated katanas tearing wildly with animalistic wild spatial senses.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.NatureBrown;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // One more projectile per shot; with a single base projectile each trigger pull now
            // fires two, each one receiving the 1.15 damage multiplier.
            gun.numberOfProjectiles += 1; // Spread fang fire
            gun.damage *= 1.15f;
            gun.knockback *= 1.5f;
            // Spread is raised additively so the extra projectile fans out instead of overlapping
            // the first one.
            gun.spread += 0.08f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Dual Fang Bullets", "+1 Extra Bullet"), Stat(true, "Damage", "+15%"), Stat(true, "Knockback", "+50%") };
    }

    public class RengokuNinthForm : AnimeCardBase
    {
        protected override string GetTitle() => "Rengoku: Set Your Heart Ablaze";
        protected override string GetDescription() => "Ninth Form: Rengoku! Charge forward with an incandescent dragon of total devotion.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Doubling damage is the "+100%" line, and the 2.2 size multiplier on the next line is
            // the "+120%" Flame Size line (2.2 − 1 = 1.2).
            gun.damage *= 2f;
            gun.size *= 2.2f;
            // Health is scaled by the multiplier, so it grows in proportion to the current
            // maximum: 100 becomes 135.
            statModifiers.health *= 1.35f;
            statModifiers.movementSpeed *= 1.3f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Purgatory Flame Damage", "+100%"), Stat(true, "Flame Size", "+120%"), Stat(true, "Max Health", "+35%") };
    }

    public class GiyuDeadCalm : AnimeCardBase
    {
        protected override string GetTitle() => "Giyu: Eleventh Form: Dead Calm";
        protected override string GetDescription() => "Cease all personal movement, creating an impenetrable water surface that nullifies attacks.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Two extra blocks are added as a count, alongside a flat 15 HP heal on block and a
            // cooldown multiplier.
            block.additionalBlocks += 2;
            block.healing += 15f;
            // cdMultiplier is scaled down, matching the "-15%" cooldown line; a 4 s cooldown
            // scaled by 0.85 becomes 3.4 s.
            block.cdMultiplier *= 0.85f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Additional Blocks", "+2"), Stat(true, "Heal on Block", "+15 HP"), Stat(true, "Block Cooldown", "-15%") };
    }

    public class AkazaDestructiveDeath : AnimeCardBase
    {
        protected override string GetTitle() => "Akaza: Compass Needle";
        protected override string GetDescription() => "Deploy a snowflake compass sensing the opponent's fighting spirit to guide attacks.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.projectileSpeed *= 1.7f;
            // The stat list reports this 0.7 multiplier as "+30%" Attack Rate, so in these cards a
            // lower attackSpeed value stands for faster attacks.
            gun.attackSpeed *= 0.7f;
            statModifiers.movementSpeed *= 1.3f;
            statModifiers.health *= 1.25f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Strike Speed", "+70%"), Stat(true, "Attack Rate", "+30%"), Stat(true, "Movement Speed", "+30%") };
    }

    public class MuzanDemonBlood : AnimeCardBase
    {
        protected override string GetTitle() => "Muzan: Demon Progenitor";
        protected override string GetDescription() => "Superhuman flesh that regenerates instantaneous wounds and whips razor tentacles.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health *= 1.4f;
            // lifeSteal is added, not multiplied, so 0.3 is the "+30%" shown and it stacks
            // additively with Power's 0.15 to give 0.45.
            statModifiers.lifeSteal += 0.3f;
            gun.damage *= 1.3f;
        }

        /// <summary>
        /// The regeneration comes from a component added to the player's GameObject, not from a
        /// stat field; each call adds another VampireRegenEffect instance.
        /// </summary>
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<VampireRegenEffect>();
        }

        /// <summary>
        /// GetComponent returns only one VampireRegenEffect, so each call removes at most one
        /// instance, pairing one removal with one earlier ApplyCardEffect.
        /// </summary>
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            var effect = player.gameObject.GetComponent<VampireRegenEffect>();
            // The null check covers a player that has no effect attached. DestroyImmediate removes
            // the component at once and not at the end of the frame, so a later GetComponent in
            // the same frame no longer finds it.
            if (effect != null) Object.DestroyImmediate(effect);
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Rapid Flesh Regen", "+5 HP/s"), Stat(true, "Life Steal", "+30%"), Stat(true, "Max Health", "+40%") };
    }
}
