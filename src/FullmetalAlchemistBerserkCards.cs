/*
 * Defines card classes built on AnimeCardBase. Each one supplies its title, description, rarity
 * and theme colour through small overrides. SetupStats changes the card's Gun, Block and
 * CharacterStatModifiers values, and GetStats returns the hand-written stat lines shown on the
 * card. Those two are kept in line only by hand: each percentage in GetStats is the multiplier
 * minus one, for example 2.80 shown as +180%. Guts: Berserker Armor also adds a
 * BerserkerArmorEffect component to the player when the card is applied and destroys it when the
 * card is removed.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnboundLib;
using UnboundLib.Cards;
using HarmonyLib;

namespace AnimeCards.Cards;

// --- FULLMETAL ALCHEMIST: EDWARD ELRIC, ROY MUSTANG & ALPHONSE ELRIC CARDS ---

public class EdwardTransmutation : AnimeCardBase
{
    protected override string GetTitle() => "Edward: Transmutation";
    protected override string GetDescription() => "Clap your hands together to transmute ground and metal into defensive barriers on block.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.NatureBrown;

    /// <summary>
    /// Adds one block charge and 15 healing on block, and multiplies damage by 1.20. Additive
    /// fields stack linearly across copies; multiplied fields compound.
    /// </summary>
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        block.additionalBlocks += 1;
        block.healing += 15f;
        gun.damage *= 1.20f;
    }

    /// <summary>
    /// The percentages are text, not derived from SetupStats. Changing a multiplier requires
    /// editing the matching string. Here 1.20 is shown as +20%.
    /// </summary>
    protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Extra Block", "+1"), Stat(true, "Alchemy Repair on Block", "+15 HP"), Stat(true, "Automail Blade Damage", "+20%") };
}

public class RoyMustangFlame : AnimeCardBase
{
    protected override string GetTitle() => "Roy Mustang: Flame Snap";
    protected override string GetDescription() => "Ignition cloth gloves snap: oxygen density is altered for pinpoint explosions.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // 2.40 times damage is shown as +140%, and 2.50 times projectile speed as +150%.
        gun.damage *= 2.40f;
        gun.projectileSpeed *= 2.50f;
        gun.size *= 1.80f;
        // The reload penalty is added as a flat 0.5 seconds rather than multiplied, which matches
        // the "+0.5s" line marked false in GetStats.
        gun.reloadTimeAdd += 0.50f;
    }

    protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Flame Snap Damage", "+140%"), Stat(true, "Instant Velocity", "+150%"), Stat(true, "Explosion Size", "+80%"), Stat(false, "Reload Time", "+0.5s") };
}

public class AlphonseIronBody : AnimeCardBase
{
    protected override string GetTitle() => "Alphonse: Empty Iron Armor";
    protected override string GetDescription() => "A soul bound to steel armor: immune to fatigue, pain, and mortal frailty.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // 1.75 times health is shown as +75%.
        statModifiers.health *= 1.75f;
        block.additionalBlocks += 1;
        statModifiers.movementSpeed *= 0.95f; // Heavy steel plate speed penalty
    }

    protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Armor Max Health", "+75%"), Stat(true, "Extra Block", "+1"), Stat(false, "Heavy Steel Speed", "-5%") };
}


// --- BERSERK: GUTS CARDS ---

public class GutsDragonslayer : AnimeCardBase
{
    protected override string GetTitle() => "Guts: Dragonslayer";
    protected override string GetDescription() => "It was too big to be called a sword. Massive, thick, heavy, and far too rough.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // The damage and size multipliers of 2.80 are each shown as +180%, and knockback is
        // multiplied by 3.5.
        gun.damage *= 2.80f;
        gun.size *= 2.80f;
        gun.knockback *= 3.50f;
        // Unblockable is set, not multiplied, so extra copies of this card do not add anything to
        // it.
        gun.unblockable = true;
        // Multiplying attackSpeed by 1.45 is shown as the drawback "Attack Delay +45%", so a
        // larger value here means slower attacks.
        gun.attackSpeed *= 1.45f;
    }

    protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Dragonslayer Damage", "+180%"), Stat(true, "Colossal Size", "+180%"), Stat(true, "Unblockable", "Cleaves All"), Stat(false, "Attack Delay", "+45%") };
}

public class GutsBerserkerArmor : AnimeCardBase
{
    protected override string GetTitle() => "Guts: Berserker Armor";
    protected override string GetDescription() => "Pins pierce bones to ignore all pain: speed, damage, and lifesteal surge at low health.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // SetupStats only raises health by 35%. The low-health speed and lifesteal behaviour
        // described on the card comes from the component added in ApplyCardEffect.
        statModifiers.health *= 1.35f;
    }

    public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        // A new BerserkerArmorEffect is added every time the card is applied, so a player holding
        // two copies carries two components.
        player.gameObject.AddComponent<BerserkerArmorEffect>();
    }

    public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        // GetComponent returns only the first BerserkerArmorEffect found, so each removal destroys
        // one component.
        var comp = player.gameObject.GetComponent<BerserkerArmorEffect>();
        // The null check covers a component that is already gone. DestroyImmediate removes it at
        // once instead of at the end of the frame.
        if (comp != null) UnityEngine.Object.DestroyImmediate(comp);
    }

    protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Berserker Rage", "Speed & Lifesteal drastically increase as HP drops"), Stat(true, "Max Health", "+35%") };
}
