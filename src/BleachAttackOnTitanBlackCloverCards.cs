/*
 * Defines a set of card types, each turning one named character ability into stat changes. Each
 * class overrides the AnimeCardBase hooks for title, flavour text, rarity and colour theme.
 * SetupStats scales or adds to fields on the Gun, CharacterStatModifiers and Block it receives.
 * GetStats returns the hand-written rows shown on the card face. Four cards also attach a
 * MonoBehaviour to the player's GameObject in ApplyCardEffect and find and destroy it by type in
 * RemoveCardEffect, so each of those pairs has to name the same component type.
 */
using System.Linq;
using UnityEngine;

namespace AnimeCards.Cards;

/// <summary>
/// A common card that raises bullet damage, speed and size by plain multiplication, so copies stack
/// multiplicatively.
/// </summary>
public class IchigoGetsugaTenshou : AnimeCardBase
{
    protected override string GetTitle() => "Ichigo: Getsuga Tenshou";
    protected override string GetDescription() => "Release condensed spiritual pressure from the blade tip into an energy crescent.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Two copies give 1.45 × 1.45 ≈ 2.10 times the base damage, which is +110%, not the +90%
        // that adding the two displayed rows would suggest.
        gun.damage *= 1.45f;
        gun.projectileSpeed *= 1.4f;
        gun.size *= 1.35f;
    }

    /// <summary>
    /// The rows are literal strings and are not derived from SetupStats. Changing a multiplier
    /// above means editing the matching text by hand. For example, 1.45 is shown as "+45%".
    /// </summary>
    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Damage", "+45%"),
        Stat(true, "Slash Velocity", "+40%"),
        Stat(true, "Wave Size", "+35%")
    };
}

/// <summary>
/// Trades nothing for mobility: faster movement, quicker firing, higher jumps and one extra jump.
/// </summary>
public class IchigoBankai : AnimeCardBase
{
    protected override string GetTitle() => "Ichigo: Bankai: Tensa Zangetsu";
    protected override string GetDescription() => "Compress all spiritual pressure into a slender black blade for hyper-speed combat.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        statModifiers.movementSpeed *= 1.5f;
        // The displayed row reads a 0.7 multiplier on attackSpeed as "+30% Attack Speed", so the
        // card text treats this field as a delay, where lower means faster.
        gun.attackSpeed *= 0.7f;
        statModifiers.jump *= 1.25f;
        // The jump count is an integer increment, so each copy adds exactly one jump regardless of
        // the current count.
        statModifiers.numberOfJumps++;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Movement Speed", "+50%"),
        Stat(true, "Attack Speed", "+30%"),
        Stat(true, "Extra Jump", "+1")
    };
}

/// <summary>
/// Mixes multiplicative damage and health with additive life steal.
/// </summary>
public class IchigoHollowMask : AnimeCardBase
{
    protected override string GetTitle() => "Ichigo: Hollow Mask";
    protected override string GetDescription() => "Don the skull mask of your inner hollow, unleashing savage ferocity and lifesteal.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        gun.damage *= 1.35f;
        // Life steal is added, not scaled. Two copies give +0.5 in total, while damage from two
        // copies compounds to 1.35 × 1.35 ≈ 1.82.
        statModifiers.lifeSteal += 0.25f;
        statModifiers.health *= 1.2f;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Damage", "+35%"),
        Stat(true, "Life Steal", "+25%"),
        Stat(true, "Max Health", "+20%")
    };
}

/// <summary>
/// A rare card built around one huge, slow, unblockable shot.
/// </summary>
public class IchigoMugetsu : AnimeCardBase
{
    protected override string GetTitle() => "Ichigo: Final Getsuga: Mugetsu";
    protected override string GetDescription() => "Become Getsuga itself. Unleash a boundless black blade that divides heaven and earth.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // 3.8 is shown as "+280%" and 3.0 as "+200%", each being the multiplier minus one.
        gun.damage *= 3.8f;
        gun.size *= 3.0f;
        gun.unblockable = true;
        // reloadTimeAdd grows linearly, so each copy adds another 1.2 to the reload time on top of
        // whatever multipliers apply.
        gun.reloadTimeAdd += 1.2f;
        // This is an assignment, not a multiply: any earlier magazine size is replaced. Holding
        // two copies still leaves ammo at 1. This is why the row is flagged false as a cost.
        gun.ammo = 1;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Damage", "+280%"),
        Stat(true, "Wave Size", "+200%"),
        Stat(true, "Unblockable", "Pierce All"),
        Stat(false, "Mag Size", "Locked to 1")
    };
}

/// <summary>
/// Gives an extra block and a shorter block cooldown, and attaches a TimeStopEffect component while
/// the card is held.
/// </summary>
public class AizenKyokaSuigetsu : AnimeCardBase
{
    protected override string GetTitle() => "Aizen: Kyoka Suigetsu";
    protected override string GetDescription() => "Complete Hypnosis: manipulate all senses. Block to scramble enemy awareness.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // An integer increment, so each copy adds one block.
        block.additionalBlocks++;
        // cdMultiplier is scaled, so 0.85 shortens the block cooldown by 15%. Combined with
        // Annie's 0.8, it becomes 0.68.
        block.cdMultiplier *= 0.85f;
    }

    /// <summary>
    /// AddComponent attaches a new component on each call. Holding the card twice can therefore
    /// leave two TimeStopEffect instances on the player.
    /// </summary>
    public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        => player.gameObject.AddComponent<TimeStopEffect>();

    /// <summary>
    /// GetComponent returns one matching component, so each call removes at most one. Removal count
    /// then matches the number of ApplyCardEffect calls, rather than clearing all instances at
    /// once.
    /// </summary>
    public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        var effect = player.gameObject.GetComponent<TimeStopEffect>();
        // The null check covers a component that is already gone. Object here is
        // UnityEngine.Object, and DestroyImmediate takes effect at once rather than at the end of
        // the frame.
        if (effect != null) Object.DestroyImmediate(effect);
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Complete Hypnosis", "Freezes enemy senses on block"),
        Stat(true, "Extra Block", "+1")
    };
}

/// <summary>
/// Raises max health and flat regeneration, and attaches a VampireRegenEffect component while held.
/// </summary>
public class AizenHogyoku : AnimeCardBase
{
    protected override string GetTitle() => "Aizen: Hogyoku Evolution";
    protected override string GetDescription() => "The orb of desire continuously regenerates your flesh and rejects defeat.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        statModifiers.health *= 1.35f;
        // Regeneration is added rather than multiplied, so copies stack linearly: two copies give
        // +8.
        statModifiers.regen += 4f;
    }

    public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        => player.gameObject.AddComponent<VampireRegenEffect>();

    /// <summary>
    /// Mirrors ApplyCardEffect by type. Renaming the component in one method without the other
    /// would leave the effect attached after the card is removed.
    /// </summary>
    public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        var effect = player.gameObject.GetComponent<VampireRegenEffect>();
        if (effect != null) Object.DestroyImmediate(effect);
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Regeneration", "+5 HP/s"),
        Stat(true, "Max Health", "+35%")
    };
}

/// <summary>
/// A tanky damage card whose size growth is listed as a drawback.
/// </summary>
public class KenpachiSpiritualPressure : AnimeCardBase
{
    protected override string GetTitle() => "Kenpachi: Untamed Reiatsu";
    protected override string GetDescription() => "Overpower the battlefield with a towering yellow skull aura of sheer bloodlust.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // 1.7 is shown as "+70%". Stacked with Annie's 1.85, health becomes 1.7 × 1.85 ≈ 3.15
        // times the base.
        statModifiers.health *= 1.7f;
        gun.damage *= 1.4f;
        // The larger player size is the row marked false in GetStats, so the card face presents it
        // as a cost.
        statModifiers.sizeMultiplier *= 1.2f;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Max Health", "+70%"),
        Stat(true, "Damage", "+40%"),
        Stat(false, "Player Size", "+20%")
    };
}

/// <summary>
/// A shotgun-style card: many weaker projectiles with wider spread and one bounce.
/// </summary>
public class ByakuyaSenbonzakura : AnimeCardBase
{
    protected override string GetTitle() => "Byakuya: Senbonzakura";
    protected override string GetDescription() => "Scatter your blade into thousands of razor-sharp glowing pink petal projectiles.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.MagicPink;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        gun.numberOfProjectiles += 5;
        // Each projectile keeps 45% of its damage, shown as "-55%". From one base projectile, six
        // pellets × 0.45 ≈ 2.7 times the raw volley damage if all of them hit.
        gun.damage *= 0.45f;
        gun.spread += 0.15f;
        // reflects is an integer count of bounces, so each copy adds one.
        gun.reflects++;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Petal Blades", "+5 Projectiles"),
        Stat(true, "Blade Bounce", "+1 Bounce"),
        Stat(false, "Damage per Petal", "-55%")
    };
}

/// <summary>
/// Heavy, unblockable damage paid for with a slower fire rate.
/// </summary>
public class YamamotoZankaNoTachi : AnimeCardBase
{
    protected override string GetTitle() => "Yamamoto: Zanka no Tachi";
    protected override string GetDescription() => "Seal all flames within the blade's edge to reach temperatures of 15,000,000 degrees.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        gun.damage *= 2.5f;
        gun.unblockable = true;
        // Here attackSpeed is multiplied above 1. Following the same reading as the Bankai card,
        // that lengthens the delay, so the row is "+40% Attack Delay" and flagged false.
        gun.attackSpeed *= 1.4f;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Incineration Damage", "+150%"),
        Stat(true, "Shield Vaporization", "Unblockable"),
        Stat(false, "Attack Delay", "+40%")
    };
}

/// <summary>
/// A common defensive card: an extra block, flat healing when blocking, and a small damage bonus.
/// </summary>
public class UraharaBenihime : AnimeCardBase
{
    protected override string GetTitle() => "Urahara: Benihime";
    protected override string GetDescription() => "Awaken the Crimson Princess to weave blood mist shields and energy nets.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        block.additionalBlocks++;
        // Healing is added as a flat 15 per copy, so two copies give +30.
        block.healing += 15f;
        gun.damage *= 1.15f;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Extra Block", "+1"),
        Stat(true, "Heal on Block", "+15 HP"),
        Stat(true, "Damage", "+15%")
    };
}

/// <summary>
/// Adds four projectiles with lower per-shot damage and much stronger knockback.
/// </summary>
public class ZekeBeastPitchArtillery : AnimeCardBase
{
    protected override string GetTitle() => "Zeke: Beast Artillery Pitch";
    protected override string GetDescription() => "Crushed boulders pitched like sonic baseballs tearing through airborne soldiers.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // Four extra projectiles, each at 0.85 damage: from one base projectile, five × 0.85 =
        // 4.25 times the raw volley damage.
        gun.numberOfProjectiles += 4;
        gun.damage *= 0.85f;
        // Spread is added, not scaled, so two copies add 0.4. The "+20%" row comes from the raw
        // 0.2 increment.
        gun.spread += 0.2f;
        // 2.2 is shown as "+120%" knockback.
        gun.knockback *= 2.2f;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Projectiles", "+4"),
        Stat(true, "Knockback", "+120%"),
        Stat(false, "Spread", "+20%")
    };
}

/// <summary>
/// A sustained-fire card: shorter fire delay, shorter reload and more health.
/// </summary>
public class PieckCartTitanTurretGun : AnimeCardBase
{
    protected override string GetTitle() => "Pieck: Cart Titan Turret";
    protected override string GetDescription() => "Quadruped armored endurance titan equipped with rapid-fire anti-titan cannon.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        // 0.6 on the delay reads as "+40%" attack speed in the row text.
        gun.attackSpeed *= 0.6f;
        // reloadTime is scaled, so 0.7 is shown as "+30%" reload speed. Hange's 1.15 works against
        // it: together they give 0.805.
        gun.reloadTime *= 0.7f;
        statModifiers.health *= 1.4f;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Attack Speed", "+40%"),
        Stat(true, "Reload Speed", "+30%"),
        Stat(true, "Health", "+40%")
    };
}

/// <summary>
/// A pure offensive buff to movement, damage and bullet speed, all by multiplication.
/// </summary>
public class PorcoJawTitanShred : AnimeCardBase
{
    protected override string GetTitle() => "Porco: Jaw Titan Claws";
    protected override string GetDescription() => "Hardened face mask and razor claws crushing armored crystals and steel plates.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        statModifiers.movementSpeed *= 1.4f;
        gun.damage *= 1.6f;
        gun.projectileSpeed *= 1.4f;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Move Speed", "+40%"),
        Stat(true, "Damage", "+60%"),
        Stat(true, "Bullet Speed", "+40%")
    };
}

/// <summary>
/// Raises damage and bullet size, plus a health multiplier.
/// </summary>
public class WarhammerCrystalSpikesForest : AnimeCardBase
{
    protected override string GetTitle() => "Warhammer: Crystal Spikes";
    protected override string GetDescription() => "Sprout massive white hardened spikes from the ground impaling opposing forces.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        gun.damage *= 1.9f;
        gun.size *= 1.8f;
        statModifiers.health *= 1.3f;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Damage", "+90%"),
        Stat(true, "Bullet Size", "+80%"),
        Stat(true, "Health", "+30%")
    };
}

/// <summary>
/// Boosts movement, damage and health together by plain multiplication.
/// </summary>
public class ErwinSoldiersRageCharge : AnimeCardBase
{
    protected override string GetTitle() => "Erwin: My Soldiers Rage!";
    protected override string GetDescription() => "Charge forward against impossible odds; death and glory inspire ultimate courage.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        statModifiers.movementSpeed *= 1.5f;
        gun.damage *= 1.5f;
        statModifiers.health *= 1.35f;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Move Speed", "+50%"),
        Stat(true, "Damage", "+50%"),
        Stat(true, "Health", "+35%")
    };
}

/// <summary>
/// Heavier, larger, harder-hitting shots paid for with a longer reload.
/// </summary>
public class HangeThunderVolleyBarrage : AnimeCardBase
{
    protected override string GetTitle() => "Hange: Thunder Spear Volley";
    protected override string GetDescription() => "Rocket-propelled armor-piercing explosives fired in a devastating barrage.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        gun.damage *= 1.8f;
        gun.size *= 1.4f;
        gun.knockback *= 2.0f;
        // 1.15 on reloadTime is shown as "+15% Reload Time" and flagged false as a cost.
        gun.reloadTime *= 1.15f;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Damage", "+80%"),
        Stat(true, "Bullet Size", "+40%"),
        Stat(true, "Knockback", "+100%"),
        Stat(false, "Reload Time", "+15%")
    };
}

/// <summary>
/// A common all-offence card that scales damage, bullet speed and movement.
/// </summary>
public class FlochDevilsRetribution : AnimeCardBase
{
    protected override string GetTitle() => "Floch: The Devil's Envoy";
    protected override string GetDescription() => "Fierce devotion to Eldian survival; combat prowess spikes when under threat.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        gun.damage *= 1.45f;
        gun.projectileSpeed *= 1.35f;
        statModifiers.movementSpeed *= 1.15f;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Damage", "+45%"),
        Stat(true, "Bullet Speed", "+35%"),
        Stat(true, "Move Speed", "+15%")
    };
}

/// <summary>
/// A defensive card with a large health multiplier and a shorter block cooldown.
/// </summary>
public class AnnieHardenedCrystalCocoon : AnimeCardBase
{
    protected override string GetTitle() => "Annie: Crystal Hardening";
    protected override string GetDescription() => "Encase body in impenetrable hardened crystal protecting from mortal blows.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        statModifiers.health *= 1.85f;
        // 0.8 is shown as "-20%". Stacked with Julius's 0.75, the cooldown multiplier becomes 0.6.
        block.cdMultiplier *= 0.8f;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Health", "+85%"),
        Stat(true, "Block Cooldown", "-20%")
    };
}

/// <summary>
/// Very large, hard-hitting shots at the cost of a longer fire delay.
/// </summary>
public class BertholdtColossalSteamShock : AnimeCardBase
{
    protected override string GetTitle() => "Bertholdt: Steam Shockwave";
    protected override string GetDescription() => "Vaporize body mass into a blistering thermal shockwave repelling all foes.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        gun.damage *= 2.1f;
        gun.size *= 2.2f;
        gun.knockback *= 2.8f;
        // Above 1 on attackSpeed, so this is the false "+35% Attack Delay" row.
        gun.attackSpeed *= 1.35f;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Damage", "+110%"),
        Stat(true, "Bullet Size", "+120%"),
        Stat(true, "Knockback", "+180%"),
        Stat(false, "Attack Delay", "+35%")
    };
}

/// <summary>
/// A mobility card that adds movement, two jumps and a slight fire-rate gain.
/// </summary>
public class JeanODMGrappleStrike : AnimeCardBase
{
    protected override string GetTitle() => "Jean: Rapid ODM Grapple";
    protected override string GetDescription() => "Nimble high-angle maneuvering gear hooks allowing rapid flight across ruins.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        statModifiers.movementSpeed *= 1.35f;
        // Jumps are an integer sum, so two copies add four.
        statModifiers.numberOfJumps += 2;
        gun.attackSpeed *= 0.85f;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Move Speed", "+35%"),
        Stat(true, "Jumps", "+2"),
        Stat(true, "Attack Speed", "+15%")
    };
}

/// <summary>
/// Scales damage, bullet size, movement and health together. It has no drawback row.
/// </summary>
public class AstaDevilUnionForm : AnimeCardBase
{
    protected override string GetTitle() => "Asta: Devil Union";
    protected override string GetDescription() => "Total fusion with Liebe; Anti-Magic black aura nullifies all incoming spells.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        gun.damage *= 2.1f;
        gun.size *= 1.9f;
        statModifiers.movementSpeed *= 1.35f;
        statModifiers.health *= 1.4f;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Damage", "+110%"),
        Stat(true, "Bullet Size", "+90%"),
        Stat(true, "Move Speed", "+35%"),
        Stat(true, "Health", "+40%")
    };
}

/// <summary>
/// Combines faster, stronger shots with three extra jumps and faster movement.
/// </summary>
public class YunoStarMagicConjunction : AnimeCardBase
{
    protected override string GetTitle() => "Yuno: Star Magic Conjunction";
    protected override string GetDescription() => "Spade Kingdom royal heritage manifests stellar constellations firing beams.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        gun.damage *= 1.75f;
        gun.projectileSpeed *= 1.7f;
        statModifiers.numberOfJumps += 3;
        statModifiers.movementSpeed *= 1.3f;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Damage", "+75%"),
        Stat(true, "Bullet Speed", "+70%"),
        Stat(true, "Jumps", "+3"),
        Stat(true, "Move Speed", "+30%")
    };
}

/// <summary>
/// Scales damage, bullet size and knockback, and attaches an AlmightyPushEffect component while
/// held.
/// </summary>
public class YamiDarkCloakedDimensionSlash : AnimeCardBase
{
    protected override string GetTitle() => "Yami: Dimension Slash Equinox";
    protected override string GetDescription() => "Surpass your limits right here, right now! Slices through the fabric of space.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        gun.damage *= 2.3f;
        gun.size *= 2.0f;
        gun.knockback *= 2.5f;
    }

    /// <summary>
    /// Adds one new component per call, matched by the single removal in RemoveCardEffect.
    /// </summary>
    public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        => player.gameObject.AddComponent<AlmightyPushEffect>();

    /// <summary>
    /// Looks the component up by the same type that ApplyCardEffect added, and destroys at most one
    /// instance per call.
    /// </summary>
    public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        var effect = player.gameObject.GetComponent<AlmightyPushEffect>();
        if (effect != null) Object.DestroyImmediate(effect);
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Damage", "+130%"),
        Stat(true, "Bullet Size", "+100%"),
        Stat(true, "Knockback", "+150%")
    };
}

/// <summary>
/// Raises movement, damage, bullet speed and health by multiplication.
/// </summary>
public class NoelleValkyrieDressWater : AnimeCardBase
{
    protected override string GetTitle() => "Noelle: Valkyrie Dress";
    protected override string GetDescription() => "Water armor lance slicing through mana currents with royal graceful flight.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        statModifiers.movementSpeed *= 1.4f;
        gun.damage *= 1.55f;
        gun.projectileSpeed *= 1.4f;
        statModifiers.health *= 1.3f;
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Move Speed", "+40%"),
        Stat(true, "Damage", "+55%"),
        Stat(true, "Bullet Speed", "+40%"),
        Stat(true, "Health", "+30%")
    };
}

/// <summary>
/// Adds bullet speed, a shorter block cooldown and more health, and attaches a KingEngineEffect
/// component while held.
/// </summary>
public class JuliusChronoStasisTime : AnimeCardBase
{
    protected override string GetTitle() => "Julius: Chrono Stasis";
    protected override string GetDescription() => "Encase targets within glowing chronosphere bubbles where time stands still.";
    protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
    protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
    {
        gun.projectileSpeed *= 1.5f;
        // 0.75 is shown as "-25%". With Aizen's 0.85 as well, the cooldown multiplier becomes
        // 0.6375.
        block.cdMultiplier *= 0.75f;
        statModifiers.health *= 1.4f;
    }

    /// <summary>
    /// Attaches one KingEngineEffect per call. The type must match the one RemoveCardEffect
    /// searches for.
    /// </summary>
    public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        => player.gameObject.AddComponent<KingEngineEffect>();

    /// <summary>
    /// Removes at most one KingEngineEffect per call, so each removal undoes one application of the
    /// card.
    /// </summary>
    public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
    {
        var effect = player.gameObject.GetComponent<KingEngineEffect>();
        if (effect != null) Object.DestroyImmediate(effect);
    }

    protected override CardInfoStat[] GetStats() => new CardInfoStat[]
    {
        Stat(true, "Bullet Speed", "+50%"),
        Stat(true, "Block Cooldown", "-25%"),
        Stat(true, "Health", "+40%")
    };
}
