/*
 * Defines the Dragon Ball cards, each a subclass of AnimeCardBase that supplies its title,
 * description, rarity, theme and shown stat lines through overrides. SetupStats changes the card's
 * gun, stat-modifier and block values. Factors are read relative to 1, so 2.2 means +120% and 0.65
 * means -35%, while flat fields add amounts per copy. The GetStats lines are fixed text and are
 * not computed from those values. Cards whose behaviour goes beyond stats add an effect component
 * to the player in ApplyCardEffect and take one off in RemoveCardEffect, so applies and removes
 * must come in pairs.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    /// <summary>
    /// Here attackSpeed above 1 lengthens the delay between shots, shown as the negative "Attack
    /// Delay +35%" stat.
    /// </summary>
    public class GokuKamehameha : AnimeCardBase
    {
        protected override string GetTitle() => "Goku: Kamehameha";
        protected override string GetDescription() => "Concentrated ki wave that fires a massive high-damage beam blast.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Each factor matches a stat line: 2.2 is +120% damage, 2.4 is +140% size and 2.0 is
            // +100% knockback. The projectileSpeed factor of 1.35 has no line of its own.
            gun.damage *= 2.2f;
            gun.size *= 2.4f;
            gun.projectileSpeed *= 1.35f;
            gun.attackSpeed *= 1.35f;
            gun.knockback *= 2f;
        }
        /// <summary>
        /// The percentages are written out by hand, so changing a factor above means changing its
        /// text here as well.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Damage", "+120%"), Stat(true, "Bullet Size", "+140%"), Stat(true, "Knockback", "+100%"), Stat(false, "Attack Delay", "+35%") };
    }

    /// <summary>
    /// attackSpeed is the shot delay factor: 0.65 makes firing faster, listed as "+35%".
    /// </summary>
    public class GokuKaioken : AnimeCardBase
    {
        protected override string GetTitle() => "Goku: Kaioken";
        protected override string GetDescription() => "Multiply your body's energy output at the cost of strain.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Factors compound across copies: two picks give 1.45 x 1.45, about 2.1 times movement
            // speed, while the stat line still reads +45%.
            statModifiers.movementSpeed *= 1.45f;
            gun.attackSpeed *= 0.65f;
            gun.damage *= 1.25f;
        }

        /// <summary>
        /// The "2%/s" drain in GetStats comes from BaryonModeEffect, not from the stat changes
        /// above.
        /// </summary>
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // AddComponent always adds a new component, so each pick puts one more on the player;
            // two copies leave two.
            player.gameObject.AddComponent<BaryonModeEffect>();
        }

        /// <summary>
        /// Removes a single component per call, matching the one added per pick by ApplyCardEffect.
        /// </summary>
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // GetComponent returns the first one found, so one copy's component is removed per
            // call. With none present, the call does nothing.
            var effect = player.gameObject.GetComponent<BaryonModeEffect>();
            // DestroyImmediate takes the component off at once rather than at the end of the
            // frame, so a GetComponent later in the same frame no longer finds it.
            if (effect != null) Object.DestroyImmediate(effect);
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Movement Speed", "+45%"), Stat(true, "Attack Speed", "+35%"), Stat(true, "Damage", "+25%"), Stat(false, "Health Drain", "2%/s") };
    }

    /// <summary>
    /// A pure stat card: it adds nothing to the player beyond the value changes in SetupStats.
    /// </summary>
    public class GokuUltraInstinct : AnimeCardBase
    {
        protected override string GetTitle() => "Goku: Ultra Instinct";
        protected override string GetDescription() => "Autonomous body reactions allow effortless dodges and aerial mobility.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.35f;
            // Jumps are added per copy, so two copies grant four extra jumps.
            statModifiers.numberOfJumps += 2;
            // Block cooldown is a factor too: 0.7 is the listed -30%, and two copies give 0.49.
            block.cdMultiplier *= 0.7f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Movement Speed", "+35%"), Stat(true, "Extra Jumps", "+2"), Stat(true, "Block Cooldown", "-30%") };
    }

    public class GokuSpiritBomb : AnimeCardBase
    {
        protected override string GetTitle() => "Goku: Spirit Bomb";
        protected override string GetDescription() => "Gather energy from all living things for one colossal devastating orb.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A factor of 3.5 on both damage and size is the listed +250% for each.
            gun.damage *= 3.5f;
            gun.size *= 3.5f;
            // Below 1 slows the bullet: 0.45 is shown as "-55%".
            gun.projectileSpeed *= 0.45f;
            // reloadTimeAdd is in flat seconds and is added once per copy, so two copies give +2
            // s.
            gun.reloadTimeAdd += 1.0f;
            // Ammo is added to the player's, so this takes 2 rounds off the magazine; e.g. 3
            // becomes 1. This loss has no stat line.
            gun.ammo -= 2;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Damage", "+250%"), Stat(true, "Bullet Size", "+250%"), Stat(false, "Bullet Speed", "-55%"), Stat(false, "Reload Time", "+1.0s") };
    }

    public class GokuInstantTransmission : AnimeCardBase
    {
        protected override string GetTitle() => "Goku: Instant Transmission";
        protected override string GetDescription() => "Lock onto Ki and warp instantly in your aim direction when blocking.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // additionalBlocks is a count added per copy, so two copies give two extra blocks.
            block.additionalBlocks += 1;
            // Flat seconds added to block cooldown on every copy, shown as "+0.25s".
            block.cdAdd += 0.25f;
        }

        /// <summary>
        /// The 8m teleport listed in GetStats is done by InstantTransmissionEffect, not by the
        /// block values here.
        /// </summary>
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Each pick adds one more component, which RemoveCardEffect below takes off one at a
            // time.
            player.gameObject.AddComponent<InstantTransmissionEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Only the first component found is removed, and nothing happens when there is none.
            var effect = player.gameObject.GetComponent<InstantTransmissionEffect>();
            if (effect != null) Object.DestroyImmediate(effect);
        }

        /// <summary>
        /// The 8m value is display text only; nothing in this class sets a distance.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Instant Teleport on Block", "8m"), Stat(true, "Additional Block", "+1"), Stat(false, "Block Cooldown", "+0.25s") };
    }

    public class VegetaFinalFlash : AnimeCardBase
    {
        protected override string GetTitle() => "Vegeta: Final Flash";
        protected override string GetDescription() => "Condense all your pride into a lightning-fast golden beam of destruction.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Factors of 2.0 and 2.2 are the listed +100% damage and +120% velocity.
            gun.damage *= 2.0f;
            gun.projectileSpeed *= 2.2f;
            // Setting unblockable is a flag, so extra copies or other unblockable cards add
            // nothing more to it.
            gun.unblockable = true;
            // This is a flat half second per copy, so two copies add a full second to reload.
            gun.reloadTimeAdd += 0.5f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Damage", "+100%"), Stat(true, "Bullet Velocity", "+120%"), Stat(true, "Shield Piercing", "Unblockable"), Stat(false, "Reload Time", "+0.5s") };
    }

    public class VegetaBigBangAttack : AnimeCardBase
    {
        protected override string GetTitle() => "Vegeta: Big Bang Attack";
        protected override string GetDescription() => "Extend your palm and fire a dense explosive sphere that detonates on impact.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Factors of 1.6 and 1.8 give the listed +60% damage and +80% knockback and size.
            gun.damage *= 1.6f;
            gun.knockback *= 1.8f;
            gun.size *= 1.8f;
            // Ammo is added to the player's, so this takes 1 round off the magazine.
            gun.ammo -= 1;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Damage", "+60%"), Stat(true, "Bullet Size", "+80%"), Stat(true, "Knockback", "+80%"), Stat(false, "Max Ammo", "-1") };
    }

    public class VegetaSaiyanPride : AnimeCardBase
    {
        protected override string GetTitle() => "Vegeta: Saiyan Pride";
        protected override string GetDescription() => "A Saiyan's strength multiplies whenever they are backed into a corner.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A factor of 1.25 is the listed Max Health +25%; copies compound, so two give about
            // 1.56.
            statModifiers.health *= 1.25f;
        }

        /// <summary>
        /// Health-based speed and life steal scaling shown in GetStats live in
        /// BerserkerArmorEffect.
        /// </summary>
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // One component is added per pick, paired with one removal per RemoveCardEffect call.
            player.gameObject.AddComponent<BerserkerArmorEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // The first component found is removed, so one copy's effect goes per call.
            var effect = player.gameObject.GetComponent<BerserkerArmorEffect>();
            if (effect != null) Object.DestroyImmediate(effect);
        }

        /// <summary>
        /// Crisis Scaling is text only; nothing in this class changes with health.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Max Health", "+25%"), Stat(true, "Crisis Scaling", "Speed & Lifesteal up as HP drops") };
    }

    public class TrunksShiningSword : AnimeCardBase
    {
        protected override string GetTitle() => "Trunks: Shining Sword";
        protected override string GetDescription() => "Slice through your foes with swift, pinpoint sword slashes from the future.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 0.75 shortens the shot delay, shown as "+25%" attack speed.
            gun.attackSpeed *= 0.75f;
            // reflects is a count added per copy, so each copy adds one more bounce.
            gun.reflects += 1;
            // A factor of 1.15 is the listed +15% movement speed.
            statModifiers.movementSpeed *= 1.15f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Attack Speed", "+25%"), Stat(true, "Bullet Bounces", "+1"), Stat(true, "Movement Speed", "+15%") };
    }

    public class PiccoloSpecialBeamCannon : AnimeCardBase
    {
        protected override string GetTitle() => "Piccolo: Special Beam Cannon";
        protected override string GetDescription() => "Two-finger piercing drill beam that pierces through all defenses.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Like VegetaFinalFlash, this sets a flag, so holding both cards makes shots no more
            // unblockable than either one alone.
            gun.unblockable = true;
            // Factors of 2.0 and 1.4 are the listed +100% bullet speed and +40% damage.
            gun.projectileSpeed *= 2.0f;
            gun.damage *= 1.4f;
            // 1.25 lengthens the shot delay, hence the negative "Attack Delay" line.
            gun.attackSpeed *= 1.25f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Piercing", "Unblockable"), Stat(true, "Bullet Speed", "+100%"), Stat(true, "Damage", "+40%"), Stat(false, "Attack Delay", "+25%") };
    }
}
