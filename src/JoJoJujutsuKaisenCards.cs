/*
 * Declares anime-themed cards. Each is a subclass of AnimeCardBase that supplies a title, a
 * flavour description, a rarity, a colour theme and stat changes. SetupStats edits the passed Gun,
 * CharacterStatModifiers and Block. Percentage boosts are multipliers, such as 1.35f for +35%,
 * while bounces, blocks, jumps, projectiles and seconds of reload are added. GetStats builds the
 * card-face lines by hand, so nothing ties them to SetupStats and both must be edited together. A
 * few cards also override ApplyCardEffect and RemoveCardEffect to add an effect component to the
 * player's GameObject and later destroy one instance of it.
 */
using UnityEngine;
using UnboundLib;

namespace AnimeCards.Cards
{
    /// <summary>
    /// Several cards add TimeStopEffect, this one and GojoInfiniteVoid among them. Holding two, or
    /// two copies of one, puts several TimeStopEffect components on the same player object.
    /// RemoveCardEffect finds one with GetComponent and destroys only that one, so each removal
    /// takes away one component. The 1.75s on the card face is display text only; the duration is
    /// not set here.
    /// </summary>
    public class JotaroTimeStopCounter : AnimeCardBase { protected override string GetTitle() => "Jotaro: Same Type of Stand"; protected override string GetDescription() => "Realize your Stand possesses the same power: counter with your own time stop on block."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { block.additionalBlocks++; block.cdMultiplier *= 1.20f; } public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) => player.gameObject.AddComponent<TimeStopEffect>(); public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) { var comp = player.gameObject.GetComponent<TimeStopEffect>(); if (comp != null) Object.DestroyImmediate(comp); } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Time Stop on Block", "1.75s"), Stat(true, "Extra Block", "+1"), Stat(false, "Block Cooldown", "+20%") }; }
    
    /// <summary>
    /// The extra life comes from ReturnByDeathEffect, added to the player object in
    /// ApplyCardEffect. The "once per round" on the face is display text only, since no limit is
    /// enforced here. Removal destroys just one ReturnByDeathEffect, and doing nothing is fine when
    /// the player has none. Object.DestroyImmediate removes the component at once.
    /// </summary>
    public class GiornoGoldenExperience : AnimeCardBase { protected override string GetTitle() => "Giorno: Gold Experience Requiem"; protected override string GetDescription() => "Return to Zero: nullify harmful effects and survive fatal blows."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { statModifiers.health *= 1.35f; block.additionalBlocks++; } public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) => player.gameObject.AddComponent<ReturnByDeathEffect>(); public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) { var comp = player.gameObject.GetComponent<ReturnByDeathEffect>(); if (comp != null) Object.DestroyImmediate(comp); } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Return to Zero", "Survive lethal damage once per round"), Stat(true, "Extra Block", "+1") }; }

    /// <summary>
    /// Common card that changes stats only, with no effect component. reflects is an integer count,
    /// so += 2 gives two extra bounces. lifeSteal is added as 0.2f, which the face shows as +20%,
    /// and block.healing gains 20, shown as +20 HP. All three are added, not multiplied, so
    /// applying them twice doubles the increase: 4 bounces, 0.4 life steal and 40 healing.
    /// </summary>
    public class JosukeCrazyDiamond : AnimeCardBase { protected override string GetTitle() => "Josuke: Crazy Diamond"; protected override string GetDescription() => "Fix and restore: bullets restore health upon ricocheting and hitting targets."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.MagicPink; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { gun.reflects += 2; statModifiers.lifeSteal += 0.2f; block.healing += 20; } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Bullet Bounces", "+2"), Stat(true, "Life Steal", "+20%"), Stat(true, "Heal on Block", "+20 HP") }; }
    
    /// <summary>
    /// Damage and size are multiplied by 1.60f, matching the +60% lines, and knockback by 2.0f,
    /// matching +100%. Each face value is the multiplier minus one, shown as a percent. This class
    /// attaches no component, so the "Bomb Damage" and "Explosion Size" labels describe the same
    /// gun damage and size fields that the plain damage cards here change.
    /// </summary>
    public class KiraKillerQueen : AnimeCardBase { protected override string GetTitle() => "Kira: Killer Queen"; protected override string GetDescription() => "Transform whatever your bullets strike into an explosive bomb."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.MagicPink; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { gun.damage *= 1.60f; gun.knockback *= 2.0f; gun.size *= 1.60f; } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Bomb Damage", "+60%"), Stat(true, "Explosion Size", "+60%"), Stat(true, "Knockback", "+100%") }; }
    
    /// <summary>
    /// Adds an InstantTransmissionEffect to the player on apply and destroys one on removal; in
    /// this file, only this card adds that type. Any teleport behaviour belongs to that component,
    /// and "Teleports to safety" is display text. SetupStats adds 30 to block.healing, shown as +30
    /// HP, and multiplies cdMultiplier by 1.25f, the +25% cooldown drawback. If none was added,
    /// RemoveCardEffect gets null and does nothing.
    /// </summary>
    public class KiraBitesTheDust : AnimeCardBase { protected override string GetTitle() => "Kira: Bites the Dust"; protected override string GetDescription() => "Detonate the timeline to rewind yourself to safety on block."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.MagicPink; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { block.healing += 30f; block.cdMultiplier *= 1.25f; } public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) => player.gameObject.AddComponent<InstantTransmissionEffect>(); public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) { var comp = player.gameObject.GetComponent<InstantTransmissionEffect>(); if (comp != null) Object.DestroyImmediate(comp); } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Time Rewind on Block", "Teleports to safety"), Stat(true, "Rewind Healing", "+30 HP"), Stat(false, "Block Cooldown", "+25%") }; }

    /// <summary>
    /// Stat-only card that mixes one multiplier with two counts. movementSpeed times 1.25f gives
    /// +25%, while additionalBlocks and reflects each rise by one through ++. The Extra Block and
    /// Bounce lines on the face match those increments. The description's slipping through
    /// obstacles has no code in this class; only these three fields change.
    /// </summary>
    public class BrunoStickyFingers : AnimeCardBase { protected override string GetTitle() => "Bruno: Sticky Fingers"; protected override string GetDescription() => "Unzip space to slip through obstacles and reposition seamlessly."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { statModifiers.movementSpeed *= 1.25f; block.additionalBlocks++; gun.reflects++; } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Movement Speed", "+25%"), Stat(true, "Extra Block", "+1"), Stat(true, "Zipper Bullet Ricochet", "+1 Bounce") }; }

    /// <summary>
    /// Gives one extra block in SetupStats and attaches a LimitlessInfinityEffect to the player's
    /// GameObject in ApplyCardEffect. How bullets are slowed, and over what range, is up to that
    /// component; the "Slows incoming bullets nearby" line sets nothing. RemoveCardEffect fetches
    /// one LimitlessInfinityEffect with GetComponent and destroys it at once. If two were added,
    /// one stays until a second removal.
    /// </summary>
    public class GojoLimitless : AnimeCardBase { protected override string GetTitle() => "Gojo: Limitless Infinity"; protected override string GetDescription() => "The closer enemy attacks get to you, the slower they move until they halt."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { block.additionalBlocks++; } public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) => player.gameObject.AddComponent<LimitlessInfinityEffect>(); public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) { var comp = player.gameObject.GetComponent<LimitlessInfinityEffect>(); if (comp != null) Object.DestroyImmediate(comp); } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Infinity Field", "Slows incoming bullets nearby"), Stat(true, "Extra Block", "+1") }; }
    
    /// <summary>
    /// Heavy-hitting card. Damage times 2.80f is +180%, size times 3.0f is +200%, and knockback is
    /// also multiplied by 3.0f. unblockable is a boolean set to true, so applying it again changes
    /// nothing. reloadTimeAdd gains 0.8 seconds, the one entry passed false. Example: a 50-damage
    /// bullet becomes 140.
    /// </summary>
    public class GojoHollowPurple : AnimeCardBase { protected override string GetTitle() => "Gojo: Hollow Purple"; protected override string GetDescription() => "Merge convergence and divergence to launch an imaginary mass that erases everything."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { gun.damage *= 2.80f; gun.size *= 3.0f; gun.unblockable = true; gun.knockback *= 3.0f; gun.reloadTimeAdd += 0.8f; } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Damage", "+180%"), Stat(true, "Bullet Size", "+200%"), Stat(true, "Unblockable", "Ignores Shields"), Stat(false, "Reload Time", "+0.8s") }; }
    
    /// <summary>
    /// Shares TimeStopEffect with JotaroTimeStopCounter. Holding both cards puts two of that
    /// component on one player, and removing either card destroys whichever one GetComponent
    /// returns. Despite the "Domain Expansion" text, this class adds no other behaviour. Its only
    /// stat change multiplies block cooldown by 1.30f, the +30% drawback, and the 1.75s freeze on
    /// the face is text only.
    /// </summary>
    public class GojoInfiniteVoid : AnimeCardBase { protected override string GetTitle() => "Gojo: Infinite Void"; protected override string GetDescription() => "Block to unleash Domain Expansion, overwhelming nearby foes with endless info."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { block.cdMultiplier *= 1.30f; } public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) => player.gameObject.AddComponent<TimeStopEffect>(); public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) { var comp = player.gameObject.GetComponent<TimeStopEffect>(); if (comp != null) Object.DestroyImmediate(comp); } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Domain Expansion", "Freezes enemies on block for 1.75s"), Stat(false, "Block Cooldown", "+30%") }; }
    
    /// <summary>
    /// cdMultiplier times 0.65f makes the block cooldown 35% shorter. A value below 1 shortens the
    /// cooldown and one above 1 lengthens it, as the other cards' drawbacks show. reloadTimeAdd
    /// falls by 0.35 seconds, an additive change, and projectileSpeed is multiplied by 1.25f for
    /// +25%. Applying the cooldown multiplier twice gives 0.65 × 0.65 ≈ 0.42 of the base.
    /// </summary>
    public class GojoSixEyes : AnimeCardBase { protected override string GetTitle() => "Gojo: Six Eyes"; protected override string GetDescription() => "Process cursed energy at an atomic level, reducing all ability cooldowns."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { block.cdMultiplier *= 0.65f; gun.reloadTimeAdd -= 0.35f; gun.projectileSpeed *= 1.25f; } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Block Cooldown", "-35%"), Stat(true, "Reload Speed", "+35%"), Stat(true, "Projectile Speed", "+25%") }; }

    /// <summary>
    /// numberOfProjectiles is a count, so += 2 adds two bullets per shot to whatever is already
    /// there. Damage is scaled by 1.35f, shown as +35%. spread gains 0.15f by addition, not
    /// multiplication, and the face shows this as the +15% drawback.
    /// </summary>
    public class SukunaMalevolentShrine : AnimeCardBase { protected override string GetTitle() => "Sukuna: Malevolent Shrine"; protected override string GetDescription() => "Relentless slashes fly across the domain, shredding any target struck."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { gun.numberOfProjectiles += 2; gun.damage *= 1.35f; gun.spread += 0.15f; } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Extra Projectiles", "+2"), Stat(true, "Damage", "+35%"), Stat(false, "Spread", "+15%") }; }
    
    /// <summary>
    /// Sets unblockable to true; as a boolean, it gains nothing from a second source. Damage is
    /// multiplied by 1.55f for +55%. attackSpeed is multiplied by 1.2f and listed as the drawback
    /// "Attack Delay +20%", so the card face treats a larger value in this field as slower firing.
    /// </summary>
    public class SukunaCleave : AnimeCardBase { protected override string GetTitle() => "Sukuna: Cleave & Dismember"; protected override string GetDescription() => "A razor-sharp slash adjusted to the toughness of the target."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { gun.damage *= 1.55f; gun.unblockable = true; gun.attackSpeed *= 1.2f; } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Damage", "+55%"), Stat(true, "Unblockable", "Ignores Shield"), Stat(false, "Attack Delay", "+20%") }; }
    
    /// <summary>
    /// Ammo is added to the player's, so this takes 1 round off the magazine: 3 becomes 2. Damage is
    /// multiplied by 3.00 for "+200%" and projectile speed by 2.5 for "+150%". Two copies give 9x
    /// damage, because the multipliers compound rather than add.
    /// </summary>
    public class SukunaWorldSlash : AnimeCardBase { protected override string GetTitle() => "Sukuna: World Cutting Slash"; protected override string GetDescription() => "Target not just the opponent, but the fabric of space and reality itself."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { gun.damage *= 3.00f; gun.unblockable = true; gun.projectileSpeed *= 2.5f; gun.reloadTimeAdd += 0.75f; gun.ammo -= 1; } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Damage", "+200%"), Stat(true, "Bullet Velocity", "+150%"), Stat(true, "Unblockable", "Cuts Reality"), Stat(false, "Reload Time", "+0.75s") }; }
    
    /// <summary>
    /// Four multipliers, each matching its face line as the multiplier minus one. Damage 1.80f is
    /// +80%, size 2.2f is +120%, knockback 2.5f is +150%, and attackSpeed 1.3f is the +30%
    /// attack-delay drawback. Example: 40 damage becomes 72. Unlike the other damage-heavy cards
    /// here, it sets no unblockable flag and leaves reload time untouched.
    /// </summary>
    public class SukunaFlameArrow : AnimeCardBase { protected override string GetTitle() => "Sukuna: Kamino Flame Arrow"; protected override string GetDescription() => "'Open.' Draw a scorching thermobaric flame arrow with an apocalyptic blast."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { gun.damage *= 1.80f; gun.size *= 2.2f; gun.knockback *= 2.5f; gun.attackSpeed *= 1.3f; } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Damage", "+80%"), Stat(true, "Explosion Size", "+120%"), Stat(true, "Knockback", "+150%"), Stat(false, "Attack Delay", "+30%") }; }
    
    /// <summary>
    /// Adds a BlackFlashEffect component. The 25% chance and 2.5x critical hit on the face are not
    /// passed to that component by anything in this class; they are display text. SetupStats only
    /// multiplies movement speed by 1.15f. RemoveCardEffect destroys one BlackFlashEffect if
    /// GetComponent finds one, and does nothing otherwise.
    /// </summary>
    public class YujiBlackFlash : AnimeCardBase { protected override string GetTitle() => "Yuji: Black Flash"; protected override string GetDescription() => "Spatial distortion occurs within 0.000001 seconds of impact, sparking black lightning."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { statModifiers.movementSpeed *= 1.15f; } public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) => player.gameObject.AddComponent<BlackFlashEffect>(); public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats) { var comp = player.gameObject.GetComponent<BlackFlashEffect>(); if (comp != null) Object.DestroyImmediate(comp); } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Black Flash Chance", "25% chance for 2.5x Critical Hit"), Stat(true, "Movement Speed", "+15%") }; }
    
    /// <summary>
    /// Stat-only trade in which four boosts pay for one large drawback. Movement speed and health
    /// are multiplied by 1.60f, jump by 1.40f, and numberOfJumps gains one. Block cooldown is
    /// multiplied by 2.5f, which the face shows as +150%. A 4-second cooldown would become 10
    /// seconds before any other modifiers.
    /// </summary>
    public class TojiHeavenlyRestriction : AnimeCardBase { protected override string GetTitle() => "Toji: Heavenly Restriction"; protected override string GetDescription() => "Zero cursed energy in exchange for superhuman physical perfection."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { statModifiers.movementSpeed *= 1.60f; statModifiers.health *= 1.60f; statModifiers.jump *= 1.40f; statModifiers.numberOfJumps += 1; block.cdMultiplier *= 2.5f; } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Movement Speed", "+60%"), Stat(true, "Max Health", "+60%"), Stat(true, "Jump Height", "+40%"), Stat(false, "Block Cooldown", "+150%") }; }
    
    /// <summary>
    /// Carries the largest single-card damage multiplier in this file, 3.20f, shown as +220%.
    /// Bullet size triples (+200%), knockback is multiplied by 4.0f, and unblockable is switched
    /// on. The cost is one second added to reloadTimeAdd. Example: 25 base damage becomes 80.
    /// </summary>
    public class SimonGigaDrillBreak : AnimeCardBase { protected override string GetTitle() => "Simon: Giga Drill Break"; protected override string GetDescription() => "'My drill is the drill that will pierce the heavens!' A colossal spinning drill beam."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { gun.damage *= 3.20f; gun.size *= 3.0f; gun.knockback *= 4.0f; gun.unblockable = true; gun.reloadTimeAdd += 1.0f; } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Drill Damage", "+220%"), Stat(true, "Heaven-Piercing Size", "+200%"), Stat(true, "Unblockable", "Drills through shields"), Stat(false, "Reload Time", "+1.0s") }; }
    
    /// <summary>
    /// Spreads smaller boosts across several fields: health and damage times 1.35f, movement speed
    /// and jump times 1.25f. None of these is a drawback, so every face entry is passed true. Its
    /// rarity is Uncommon and its theme FirepowerYellow.
    /// </summary>
    public class KaminaSpiralPower : AnimeCardBase { protected override string GetTitle() => "Kamina: Believe in the Me"; protected override string GetDescription() => "'Don't believe in the you that believes in me. Believe in the you that believes in yourself!'"; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { statModifiers.health *= 1.35f; gun.damage *= 1.35f; statModifiers.movementSpeed *= 1.25f; statModifiers.jump *= 1.25f; } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Manly Spirit Health", "+35%"), Stat(true, "Damage", "+35%"), Stat(true, "Movement Speed", "+25%") }; }

    /// <summary>
    /// Common card with two multipliers and one count. Damage is multiplied by 1.40f (+40%),
    /// movement speed by 1.25f (+25%), and reflects gains one bounce. The reflects increments of
    /// Josuke, Bruno and this card sum to 2 + 1 + 1 = 4 bounces.
    /// </summary>
    public class RyukoScissorBlade : AnimeCardBase { protected override string GetTitle() => "Ryuko: Rending Scissor Blade"; protected override string GetDescription() => "Hardened life-fiber scissor blade that slices straight through bullet streams."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { gun.damage *= 1.40f; statModifiers.movementSpeed *= 1.25f; gun.reflects += 1; } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Scissor Damage", "+40%"), Stat(true, "Speed", "+25%"), Stat(true, "Blade Bounce", "+1 Bounce") }; }
    
    /// <summary>
    /// Changes only Block fields: two additional blocks, 20 healing on block, and cdMultiplier
    /// times 0.90f. That multiplier shortens the cooldown by 10% rather than lengthening it.
    /// Because healing is added, this card's 20 plus Josuke's 20 gives 40.
    /// </summary>
    public class ShinjiATField : AnimeCardBase { protected override string GetTitle() => "Shinji: Absolute Terror Field"; protected override string GetDescription() => "An inviolable octagonal barrier of the soul that completely rejects all intrusions."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { block.additionalBlocks += 2; block.healing += 20f; block.cdMultiplier *= 0.90f; } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "AT Field Blocks", "+2 Additional Blocks"), Stat(true, "Soul Restoration", "+20 HP on Block"), Stat(true, "Block Cooldown", "-10%") }; }
    
    /// <summary>
    /// Health and damage scale by 1.60f, knockback by 2.5f and movement speed by 1.35f.
    /// sizeMultiplier times 1.30f is the one entry passed false, listed as "Eva Unit Size +30%", so
    /// this card shows a larger player as its drawback.
    /// </summary>
    public class ShinjiBerserkEva : AnimeCardBase { protected override string GetTitle() => "Shinji: Eva-01 Berserk"; protected override string GetDescription() => "Internal battery depletes and the synthetic human awakens into a feral beast."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { statModifiers.health *= 1.60f; gun.damage *= 1.60f; gun.knockback *= 2.5f; statModifiers.movementSpeed *= 1.35f; statModifiers.sizeMultiplier *= 1.30f; } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Berserk Health", "+60%"), Stat(true, "Feral Damage", "+60%"), Stat(true, "Roar Knockback", "+150%"), Stat(false, "Eva Unit Size", "+30%") }; }

    /// <summary>
    /// Knockback times 3.0f is shown as +200%, damage times 1.35f as +35%, and gun.size times 1.5f
    /// as "Shockwave Size +50%". The description's air blast and bullet repelling have no code in
    /// this class; only these three gun fields change.
    /// </summary>
    public class DekuDetroitSmash : AnimeCardBase { protected override string GetTitle() => "Deku: Detroit Smash"; protected override string GetDescription() => "Channel One For All into a concentrated air pressure blast that repels bullets and foes."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { gun.knockback *= 3.0f; gun.damage *= 1.35f; gun.size *= 1.5f; } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Air Blast Knockback", "+200%"), Stat(true, "Damage", "+35%"), Stat(true, "Shockwave Size", "+50%") }; }
    
    /// <summary>
    /// Mobility-and-damage card. Movement speed is multiplied by 1.60f and jump by 1.50f,
    /// numberOfJumps gains two, damage is multiplied by 1.60f and knockback is doubled. Every face
    /// entry is passed true. Together with Toji's one extra jump, the two cards' increments sum to
    /// three.
    /// </summary>
    public class DekuFullCowl100 : AnimeCardBase { protected override string GetTitle() => "Deku: One For All 100%"; protected override string GetDescription() => "Rewind the body continuously with Eri to sustain 100% full output indefinitely."; protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare; protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue; public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) { statModifiers.movementSpeed *= 1.60f; statModifiers.jump *= 1.50f; statModifiers.numberOfJumps += 2; gun.damage *= 1.60f; gun.knockback *= 2.0f; } protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Movement Speed", "+60%"), Stat(true, "Jump Height", "+50%"), Stat(true, "Damage", "+60%"), Stat(true, "Extra Jumps", "+2") }; }
}
