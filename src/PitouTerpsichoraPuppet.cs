/*
 * Defines a set of cards, each a subclass of AnimeCardBase that supplies a title, description,
 * rarity and theme color, changes gun, character and block values in SetupStats, and returns
 * display rows built with Stat from GetStats. The text rows are written by hand and are never
 * computed from the factors, so any change to a number in SetupStats needs a matching edit in
 * GetStats; for example, 1.65f pairs with "+65%". Most values are multiplied, so cards compound:
 * damage factors of 2.2 and 1.65 give 3.63 times base, not +185%. Counts such as projectiles,
 * jumps, ammo, bounces and respawns are added instead. Three cards also attach a component to the
 * player's GameObject in ApplyCardEffect and remove it in RemoveCardEffect.
 */
using UnityEngine;

namespace AnimeCards.Cards {
/// <summary>
/// Rare mobility card whose three SetupStats changes match the three GetStats rows one for one, in
/// the same order.
/// </summary>
public class PitouTerpsichoraPuppet : AnimeCardBase {
    protected override string GetTitle() { return "Pitou: Monstrous Terpsichora"; }
    protected override string GetDescription() { return "Nen puppet strings manipulate limbs beyond biological limits with feral pounces."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.ColdBlue; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // This multiplies the current value rather than adding, so two 1.6f speed cards give 2.56
        // times base speed, while each row still reads +60%.
        statModifiers.movementSpeed *= 1.6f;
        gun.damage *= 1.65f;
        // numberOfJumps is a count, so this adds exactly two jumps no matter how many the player
        // already has, unlike the multiplied values above.
        statModifiers.numberOfJumps += 2;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Move Speed", "+60%"), Stat(true, "Damage", "+65%"), Stat(true, "Jumps", "+2") }; }
}

/// <summary>
/// Uncommon defensive card that changes only health and block cooldown; it attaches no component
/// and has no ApplyCardEffect override.
/// </summary>
public class PitouDoctorBlytheSurgeon : AnimeCardBase {
    protected override string GetTitle() { return "Pitou: Doctor Blythe"; }
    protected override string GetDescription() { return "Spawns a surgical doll that reconstructs flesh and repairs all mortal wounds."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DefensiveBlue; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        statModifiers.health *= 1.9f;
        // cdMultiplier scales the block cooldown, so 0.75f is the -25% row. Stacked with
        // AlbedoPureWhiteShield's 0.75f it gives 0.5625, about -44%, not -50%.
        block.cdMultiplier *= 0.75f;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Health", "+90%"), Stat(true, "Block Cooldown", "-25%") }; }
}

/// <summary>
/// Rare card that scales four values; each row shows the factor minus one, so 2.2f reads +120% and
/// 2.5f reads +150%.
/// </summary>
public class YoupiRageCentaur : AnimeCardBase {
    protected override string GetTitle() { return "Youpi: Rage Incarnate"; }
    protected override string GetDescription() { return "Transform rage into muscle explosions, morphing arms into heavy flesh cannons."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.damage *= 2.2f;
        gun.size *= 2.2f;
        // Knockback is multiplied like damage, so this card together with SilvaZoldyckEnergyBombs
        // (2.4f) reaches 6 times base knockback.
        gun.knockback *= 2.5f;
        statModifiers.health *= 1.4f;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Damage", "+120%"), Stat(true, "Bullet Size", "+120%"), Stat(true, "Knockback", "+150%"), Stat(true, "Health", "+40%") }; }
}

/// <summary>
/// Mixes added counts (one projectile, two bounces) with multiplied damage and health, so stacking
/// treats the two kinds differently.
/// </summary>
public class ChrolloBanditsSecretBook : AnimeCardBase {
    protected override string GetTitle() { return "Chrollo: Skill Hunter"; }
    protected override string GetDescription() { return "Steal stolen techniques into the leather-bound book to wield diverse weapons."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // numberOfProjectiles is incremented, so one copy adds one shot per trigger; with
        // ZenoDragonDiveRain's +3 the total rises by four.
        gun.numberOfProjectiles += 1;
        gun.damage *= 1.45f;
        // reflects is the value shown as "Bounces" in GetStats, and it is added rather than
        // multiplied.
        gun.reflects += 2;
        statModifiers.health *= 1.25f;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Projectiles", "+1"), Stat(true, "Damage", "+45%"), Stat(true, "Bounces", "+2"), Stat(true, "Health", "+25%") }; }
}

/// <summary>
/// Rare offensive card with damage and bullet size boosts plus a smaller speed gain.
/// </summary>
public class FeitanPainPackerSun : AnimeCardBase {
    protected override string GetTitle() { return "Feitan: Pain Packer Sun"; }
    protected override string GetDescription() { return "Converts all accumulated battle damage into an incinerating miniature sun."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // 2.1f shows as +110%; with SilvaZoldyckEnergyBombs' identical 2.1f, the product is 4.41
        // times base damage.
        gun.damage *= 2.1f;
        gun.size *= 1.8f;
        statModifiers.movementSpeed *= 1.25f;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Damage", "+110%"), Stat(true, "Bullet Size", "+80%"), Stat(true, "Move Speed", "+25%") }; }
}

/// <summary>
/// Uncommon card weighted toward bullet speed, with smaller damage and movement gains.
/// </summary>
public class IllumiHypnoticNeedles : AnimeCardBase {
    protected override string GetTitle() { return "Illumi: Body Needle Control"; }
    protected override string GetDescription() { return "Golden needles brainwash targets into puppets while altering physical form."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // projectileSpeed is multiplied, so with RudeusQuagmireStoneCannon's 1.9f the result is
        // 3.04 times base speed.
        gun.projectileSpeed *= 1.6f;
        gun.damage *= 1.35f;
        statModifiers.movementSpeed *= 1.2f;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Bullet Speed", "+60%"), Stat(true, "Damage", "+35%"), Stat(true, "Move Speed", "+20%") }; }
}

/// <summary>
/// Rare card with large damage, size and knockback factors and no drawback row.
/// </summary>
public class SilvaZoldyckEnergyBombs : AnimeCardBase {
    protected override string GetTitle() { return "Silva: Giant Nen Spheres"; }
    protected override string GetDescription() { return "Two giant explosive spheres held in palms, hurled with devastating destruction."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.ColdBlue; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.damage *= 2.1f;
        // A factor of exactly 2.0f doubles bullet size, which the row states as +100%.
        gun.size *= 2.0f;
        gun.knockback *= 2.4f;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Damage", "+110%"), Stat(true, "Bullet Size", "+100%"), Stat(true, "Knockback", "+140%") }; }
}

/// <summary>
/// Rare multi-shot card; the only card in this file whose spread change is listed as a drawback.
/// </summary>
public class ZenoDragonDiveRain : AnimeCardBase {
    protected override string GetTitle() { return "Zeno: Dragon Dive Rain"; }
    protected override string GetDescription() { return "Thousands of piercing aura dragons fall like meteor rain from the heavens."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.numberOfProjectiles += 3;
        gun.damage *= 1.2f;
        // spread is increased by adding 0.15f, yet the row reads +15%, so the text treats the raw
        // amount as a percentage. The row is the one GetStats passes false for, as it does for the
        // other drawbacks in this file.
        gun.spread += 0.15f;
        gun.reflects += 1;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Projectiles", "+3"), Stat(true, "Damage", "+20%"), Stat(true, "Bounces", "+1"), Stat(false, "Spread", "+15%") }; }
}

/// <summary>
/// Rare card combining the file's second-highest damage factor with size, speed and health gains.
/// </summary>
public class SungJinwooShadowMonarch : AnimeCardBase {
    protected override string GetTitle() { return "Jinwoo: Shadow Monarch Domain"; }
    protected override string GetDescription() { return "Monarch of Shadows plunging the battlefield into an inescapable sea of darkness."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // 2.4f is +140%; with AinzOoalGownFallenDown's 2.5f the player deals 6 times base damage.
        gun.damage *= 2.4f;
        gun.size *= 1.8f;
        statModifiers.movementSpeed *= 1.35f;
        statModifiers.health *= 1.45f;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Damage", "+140%"), Stat(true, "Bullet Size", "+80%"), Stat(true, "Move Speed", "+35%"), Stat(true, "Health", "+45%") }; }
}

/// <summary>
/// Rare card that adds projectiles and ammo and changes only attackSpeed multiplicatively.
/// </summary>
public class SungJinwooAriseCommand : AnimeCardBase {
    protected override string GetTitle() { return "Jinwoo: Arise Legion"; }
    protected override string GetDescription() { return "'ARISE.' Extracts fallen souls into an unstoppable shadow army under your command."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DefensiveBlue; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.numberOfProjectiles += 4;
        // ammo is added as a count, so the "Max Ammo" row stays +6 however many cards stack.
        gun.ammo += 6;
        // attackSpeed is lowered here and shown as +20% Attack Speed, so in this file a smaller
        // attackSpeed value counts as a gain; CidKagenouIAmAtomic raises it and labels it a
        // drawback.
        gun.attackSpeed *= 0.8f;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Extra Projectiles", "+4"), Stat(true, "Max Ammo", "+6"), Stat(true, "Attack Speed", "+20%") }; }
}

/// <summary>
/// Uncommon card that pairs stat scaling with the RulersAuthorityEffect component; it is the only
/// card in this file that adds that type.
/// </summary>
public class SungJinwooRulersHand : AnimeCardBase {
    protected override string GetTitle() { return "Jinwoo: Ruler's Authority"; }
    protected override string GetDescription() { return "Invisible telekinetic hand that hoists titans into the sky and smashes them down."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DefensiveBlue; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.size *= 1.7f;
        gun.knockback *= 2.4f;
        statModifiers.health *= 1.3f;
    }
    /// <summary>
    /// Adds RulersAuthorityEffect to the player's GameObject, so whatever that component does runs
    /// there, apart from the scaling done in SetupStats.
    /// </summary>
    public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) {
        player.gameObject.AddComponent<RulersAuthorityEffect>();
    }
    public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) {
        // GetComponent returns only one instance, so this removes at most one
        // RulersAuthorityEffect per call; the null check makes removal do nothing if none is
        // present.
        RulersAuthorityEffect component = player.gameObject.GetComponent<RulersAuthorityEffect>();
        // DestroyImmediate removes the component at once instead of at frame end as Destroy would,
        // so a later GetComponent in the same frame no longer finds it.
        if (component != null) { GameObject.DestroyImmediate(component); }
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Bullet Size", "+70%"), Stat(true, "Knockback", "+140%"), Stat(true, "Health", "+30%") }; }
}

/// <summary>
/// Uncommon card; attackSpeed 0.75f is shown as +25%, following the same convention as
/// SungJinwooAriseCommand.
/// </summary>
public class IgrisBloodRedCommander : AnimeCardBase {
    protected override string GetTitle() { return "Igris: Blood-Red Commander"; }
    protected override string GetDescription() { return "Knight Commander wielding twin greatswords infused with crackling dark lightning."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.damage *= 1.8f;
        gun.attackSpeed *= 0.75f;
        statModifiers.movementSpeed *= 1.3f;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Damage", "+80%"), Stat(true, "Attack Speed", "+25%"), Stat(true, "Move Speed", "+30%") }; }
}

/// <summary>
/// Rare speed and damage card; of the three rows, its 0.70f attackSpeed factor is the largest
/// reduction in the file, shown as +30%.
/// </summary>
public class BeruShadowAntKing : AnimeCardBase {
    protected override string GetTitle() { return "Beru: Predatory Ant King"; }
    protected override string GetDescription() { return "Predatory shadow ant king tearing apart adversaries with hypersonic screeches."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.damage *= 1.95f;
        statModifiers.movementSpeed *= 1.55f;
        gun.attackSpeed *= 0.70f;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Damage", "+95%"), Stat(true, "Move Speed", "+55%"), Stat(true, "Attack Speed", "+30%") }; }
}

/// <summary>
/// Rare card that scales stats and also attaches IAmAtomicEffect, the component type
/// CidKagenouIAmAtomic uses.
/// </summary>
public class AinzOoalGownFallenDown : AnimeCardBase {
    protected override string GetTitle() { return "Ainz: Super-Tier Fallen Down"; }
    protected override string GetDescription() { return "Casts 10th tier divine light column incinerating all matter across miles."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.damage *= 2.5f;
        gun.size *= 2.2f;
        // reloadTime grows by 1.3f, so reloads take longer; GetStats flags this row false as a
        // drawback.
        gun.reloadTime *= 1.3f;
        statModifiers.health *= 1.4f;
    }
    public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) {
        // With CidKagenouIAmAtomic also held, both cards add this component type, and the removal
        // below acts on whichever instance GetComponent finds first.
        player.gameObject.AddComponent<IAmAtomicEffect>();
    }
    public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) {
        // Only one IAmAtomicEffect is looked up and destroyed, so removing this card leaves any
        // other instance in place.
        IAmAtomicEffect component = player.gameObject.GetComponent<IAmAtomicEffect>();
        if (component != null) { GameObject.DestroyImmediate(component); }
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Damage", "+150%"), Stat(true, "Bullet Size", "+120%"), Stat(false, "Reload Time", "+30%"), Stat(true, "Health", "+40%") }; }
}

/// <summary>
/// Rare card with high damage and bullet speed and a shorter block cooldown.
/// </summary>
public class AinzOoalGownGraspHeart : AnimeCardBase {
    protected override string GetTitle() { return "Ainz: Grasp Heart Instant Death"; }
    protected override string GetDescription() { return "Clench a skeletal hand to crush the enemy's heart directly in their chest cavity."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.damage *= 2.2f;
        gun.projectileSpeed *= 1.8f;
        // 0.8f is -20% on the block cooldown; with PitouDoctorBlytheSurgeon's 0.75f the product is
        // 0.6, a 40% cut.
        block.cdMultiplier *= 0.8f;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Damage", "+120%"), Stat(true, "Bullet Speed", "+80%"), Stat(true, "Block Cooldown", "-20%") }; }
}

/// <summary>
/// Uncommon defensive card with a small movement penalty listed as a drawback.
/// </summary>
public class AlbedoPureWhiteShield : AnimeCardBase {
    protected override string GetTitle() { return "Albedo: Impenetrable Aegis"; }
    protected override string GetDescription() { return "The Overseer of the Guardians redirects all lethal force into dark void shields."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DefensiveBlue; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        statModifiers.health *= 1.95f;
        block.cdMultiplier *= 0.75f;
        // A factor below one slows the player; 0.95f is the -5% row that GetStats flags false.
        statModifiers.movementSpeed *= 0.95f;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Health", "+95%"), Stat(true, "Block Cooldown", "-25%"), Stat(false, "Move Speed", "-5%") }; }
}

/// <summary>
/// Rare card scaling damage, size and health, with no component and no drawback.
/// </summary>
public class RimuruGluttonyPredator : AnimeCardBase {
    protected override string GetTitle() { return "Rimuru: Beelzebub Predator"; }
    protected override string GetDescription() { return "Ultimate Skill Beelzebub devours incoming attacks and converts them into power."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DefensiveBlue; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.damage *= 1.8f;
        gun.size *= 1.7f;
        statModifiers.health *= 1.6f;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Damage", "+80%"), Stat(true, "Bullet Size", "+70%"), Stat(true, "Health", "+60%") }; }
}

/// <summary>
/// Rare multi-shot card; its +5 is the largest projectile increase in the file.
/// </summary>
public class RimuruMegiddoGodRays : AnimeCardBase {
    protected override string GetTitle() { return "Rimuru: Megiddo God Rays"; }
    protected override string GetDescription() { return "Thousands of water lens droplets focus orbital solar rays into thousands of headshots."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.numberOfProjectiles += 5;
        // 2.0f doubles bullet speed; with AinzOoalGownGraspHeart's 1.8f the result is 3.6 times
        // base.
        gun.projectileSpeed *= 2.0f;
        gun.attackSpeed *= 0.75f;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Extra Projectiles", "+5"), Stat(true, "Bullet Speed", "+100%"), Stat(true, "Attack Speed", "+25%") }; }
}

/// <summary>
/// Rare card with the highest damage, size and knockback factors in the file, offset by a larger
/// attackSpeed value.
/// </summary>
public class CidKagenouIAmAtomic : AnimeCardBase {
    protected override string GetTitle() { return "Cid: I Am Atomic Explosion"; }
    protected override string GetDescription() { return "All magic condensed into an all-range purple nuclear sphere: 'I... AM... ATOMIC.'"; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.damage *= 2.6f;
        gun.size *= 2.3f;
        gun.knockback *= 3.2f;
        // attackSpeed rises by 1.4f, the reverse of the cards that lower it, so GetStats lists it
        // as "Attack Delay" +40% and flags it false.
        gun.attackSpeed *= 1.4f;
    }
    /// <summary>
    /// Like AinzOoalGownFallenDown, this adds IAmAtomicEffect on apply and removes one instance on
    /// removal, so the two cards share a component type.
    /// </summary>
    public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) {
        player.gameObject.AddComponent<IAmAtomicEffect>();
    }
    public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) {
        IAmAtomicEffect component = player.gameObject.GetComponent<IAmAtomicEffect>();
        if (component != null) { GameObject.DestroyImmediate(component); }
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Damage", "+160%"), Stat(true, "Bullet Size", "+130%"), Stat(true, "Knockback", "+220%"), Stat(false, "Attack Delay", "+40%") }; }
}

/// <summary>
/// Rare survival card that adds respawns and scales health and movement speed.
/// </summary>
public class SubaruReturnByDeathCheckpoint : AnimeCardBase {
    protected override string GetTitle() { return "Subaru: Witch's Checkpoint"; }
    protected override string GetDescription() { return "Rewind time upon fatal failure; knowledge of past timelines gives second chances."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // respawns is a count and two are added, in the same way as the other counts in this file.
        statModifiers.respawns += 2;
        statModifiers.health *= 1.35f;
        statModifiers.movementSpeed *= 1.20f;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Respawns", "+2"), Stat(true, "Health", "+35%"), Stat(true, "Move Speed", "+20%") }; }
}

/// <summary>
/// Uncommon card with damage, knockback, health and a 0.8f attackSpeed shown as +20%.
/// </summary>
public class RemDemonOgreHorn : AnimeCardBase {
    protected override string GetTitle() { return "Rem: Ogre Blood Frenzy"; }
    protected override string GetDescription() { return "The glowing horn manifests; wields a giant spiked morningstar with brutal frenzy."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DefensiveBlue; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.damage *= 1.85f;
        gun.knockback *= 2.3f;
        statModifiers.health *= 1.4f;
        gun.attackSpeed *= 0.8f;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Damage", "+85%"), Stat(true, "Knockback", "+130%"), Stat(true, "Health", "+40%"), Stat(true, "Attack Speed", "+20%") }; }
}

/// <summary>
/// Uncommon card with equal 1.9f factors for damage and bullet speed, both shown as +90%.
/// </summary>
public class RudeusQuagmireStoneCannon : AnimeCardBase {
    protected override string GetTitle() { return "Rudeus: Stone Cannon Snipe"; }
    protected override string GetDescription() { return "Compress earth mana into hyper-dense rifled stone shells with railgun velocity."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.PoisonGreen; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.damage *= 1.9f;
        gun.projectileSpeed *= 1.9f;
        gun.size *= 1.5f;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Damage", "+90%"), Stat(true, "Bullet Speed", "+90%"), Stat(true, "Bullet Size", "+50%") }; }
}

/// <summary>
/// Rare card with a 2.3f damage factor, a 1.7f health factor and an added respawn.
/// </summary>
public class AnosVoldigoadLogicShatter : AnimeCardBase {
    protected override string GetTitle() { return "Anos: Logic Shatter Heartbeat"; }
    protected override string GetDescription() { return "'Did you really think that killing me would be enough to make me die?'"; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        gun.damage *= 2.3f;
        statModifiers.health *= 1.7f;
        // One extra respawn is added on top of any from other cards. For example, this card
        // together with SubaruReturnByDeathCheckpoint gives +3.
        statModifiers.respawns += 1;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Damage", "+130%"), Stat(true, "Health", "+70%"), Stat(true, "Respawns", "+1") }; }
}

/// <summary>
/// Uncommon multi-shot card that adds projectiles and ammo and multiplies damage and speed.
/// </summary>
public class TanyaEliniumType95 : AnimeCardBase {
    protected override string GetTitle() { return "Tanya: Elinium Type 95 Core"; }
    protected override string GetDescription() { return "Cursed prayer to Being X fuels submachine gun shells with catastrophic aerial blast."; }
    protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
    protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }
    public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
        // Projectiles and ammo are added as counts, so together with SungJinwooAriseCommand this
        // gives +7 projectiles and +10 ammo.
        gun.numberOfProjectiles += 3;
        gun.damage *= 1.4f;
        gun.projectileSpeed *= 1.5f;
        gun.ammo += 4;
    }
    protected override CardInfoStat[] GetStats() { return new CardInfoStat[]{ Stat(true, "Extra Projectiles", "+3"), Stat(true, "Damage", "+40%"), Stat(true, "Bullet Speed", "+50%"), Stat(true, "Max Ammo", "+4") }; }
}
}
