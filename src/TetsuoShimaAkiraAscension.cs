/*
 * Defines card classes on AnimeCardBase, each returning a fixed title, description, rarity and
 * theme colour from small overrides. Each class scales or adds to fields of the gun, the character
 * stat modifiers or the block in SetupStats, and lists matching display rows in GetStats. Six
 * cards also attach an effect component to the player's GameObject in ApplyCardEffect and destroy
 * one instance of that type in RemoveCardEffect. IAmAtomicEffect and AlmightyPushEffect are each
 * shared by two cards, so those cards affect the same components on a player. The display rows are
 * literal strings and are never computed from the multipliers.
 */
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;

namespace AnimeCards.Cards
{
    /// <summary>
    /// Raises damage, bullet size, knockback and health, and attaches an IAmAtomicEffect;
    /// EscanorTheOneUltimate attaches the same component type.
    /// </summary>
    public class TetsuoShimaAkiraAscension : AnimeCardBase
    {
        /// <summary>
        /// Title, description, rarity and theme are constants that do not depend on the stat
        /// changes below, so editing one never moves the others.
        /// </summary>
        protected override string GetTitle() { return "Tetsuo: Neo-Tokyo Core"; }
        protected override string GetDescription() { return "Uncontrollable telekinetic awakening ballooning flesh into an expanding cosmic universe."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Multipliers compound with what the gun already holds, so the row text describes a
            // single copy. Two copies give 2.7 × 2.7 = 7.29 times the base damage, which is +629%
            // rather than the +340% the two rows suggest together.
            gun.damage *= 2.7f;
            gun.size *= 2.3f;
            gun.knockback *= 3.2f;
            // Health is scaled through the stat modifiers, not the gun; 1.5 appears below as +50%,
            // and two copies give 2.25, or +125%.
            statModifiers.health *= 1.5f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Each call adds a new component unless the effect type forbids duplicates, so holding
            // this card twice leaves two IAmAtomicEffect instances on the player.
            player.gameObject.AddComponent<IAmAtomicEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // GetComponent returns the first IAmAtomicEffect it finds, which may be the one
            // EscanorTheOneUltimate added. Because both are the same type, destroying either one
            // still leaves one instance fewer per removal. When none is present, the null check
            // turns the removal into a no-op.
            IAmAtomicEffect effect = player.gameObject.GetComponent<IAmAtomicEffect>();
            // DestroyImmediate is not deferred to the end of the frame, so the effect stops at
            // once.
            if (effect != null) DestroyImmediate(effect);
        }

        /// <summary>
        /// These rows are not read from SetupStats, so any change to a multiplier there needs a
        /// matching text edit here. Each percentage is (factor − 1) × 100: 2.7 gives +170%, 2.3
        /// gives +130%, 3.2 gives +220% and 1.5 gives +50%.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+170%"),
                Stat(true, "Bullet Size", "+130%"),
                Stat(true, "Knockback", "+220%"),
                Stat(true, "Health", "+50%")
            };
        }
    }

    /// <summary>
    /// Stat-only card with no component: faster movement, more damage and faster bullets.
    /// </summary>
    public class KanedaShotaroRedMotorcycle : AnimeCardBase
    {
        protected override string GetTitle() { return "Kaneda: Red Racing Slide"; }
        protected override string GetDescription() { return "Iconic red ceramic racing bike sliding across asphalt, firing experimental laser rifles."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.6 is shown as +60% move speed; a second copy compounds to 2.56, or +156%.
            statModifiers.movementSpeed *= 1.6f;
            gun.damage *= 1.65f;
            gun.projectileSpeed *= 1.5f;
        }

        protected override CardInfoStat[] GetStats()
        {
            // Rows follow the order of the SetupStats lines, but nothing links the two lists, so
            // reordering one does not reorder the other.
            return new CardInfoStat[]
            {
                Stat(true, "Move Speed", "+60%"),
                Stat(true, "Damage", "+65%"),
                Stat(true, "Bullet Speed", "+50%")
            };
        }
    }

    /// <summary>
    /// Faster firing, faster bullets and faster movement, plus a TimeErasureEffect on the player
    /// that no other card here adds.
    /// </summary>
    public class MajorMotokoKusanagiThermoptic : AnimeCardBase
    {
        protected override string GetTitle() { return "Motoko: Ghost-In-Shell"; }
        protected override string GetDescription() { return "Thermoptic camouflage cloaking and mil-spec full-body prosthetic reflexes."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DefensiveBlue; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The labels treat attackSpeed as a delay factor. Multiplying by 0.65 is shown as +35%
            // attack speed, while EscanorTheOneUltimate's 1.4 is shown as a +40% attack delay, so
            // lowering this value is the benefit.
            gun.attackSpeed *= 0.65f;
            gun.projectileSpeed *= 1.6f;
            // 1.35 is shown as +35% move speed.
            statModifiers.movementSpeed *= 1.35f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // This component is destroyed again in RemoveCardEffect, one instance per removal.
            player.gameObject.AddComponent<TimeErasureEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Only the first TimeErasureEffect is looked up and destroyed. With two copies of the
            // card, one removal leaves the other instance in place.
            TimeErasureEffect effect = player.gameObject.GetComponent<TimeErasureEffect>();
            if (effect != null) DestroyImmediate(effect);
        }

        protected override CardInfoStat[] GetStats()
        {
            // 0.65 attack delay is listed as +35% attack speed, which is 1 − 0.65 rather than 1 /
            // 0.65 − 1 (about +54%).
            return new CardInfoStat[]
            {
                Stat(true, "Attack Speed", "+35%"),
                Stat(true, "Bullet Speed", "+60%"),
                Stat(true, "Move Speed", "+35%")
            };
        }
    }

    /// <summary>
    /// Adds bullet reflections, damage and a shorter block cooldown, and attaches an
    /// AlmightyPushEffect that ZeldrisOminousNebula also attaches.
    /// </summary>
    public class MeliodasFullCounterAssault : AnimeCardBase
    {
        protected override string GetTitle() { return "Meliodas: Full Counter Vanish"; }
        protected override string GetDescription() { return "Deflect all magical attacks back at the attacker with more than double the power."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Reflects is a count, so it is added rather than scaled. A gun with 1 reflect goes to
            // 4, and two copies add 6, matching the +3 row per copy.
            gun.reflects += 3;
            gun.damage *= 1.9f;
            // The block cooldown multiplier falls with each copy: 0.75 is shown as −25%, and two
            // copies give 0.5625, which is −43.75% rather than −50%.
            block.cdMultiplier *= 0.75f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Because ZeldrisOminousNebula adds the same type, a player holding both cards carries
            // two AlmightyPushEffect instances.
            player.gameObject.AddComponent<AlmightyPushEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // This may destroy the instance ZeldrisOminousNebula added. Since the instances are
            // identical in type, the count still drops by exactly one.
            AlmightyPushEffect effect = player.gameObject.GetComponent<AlmightyPushEffect>();
            if (effect != null) DestroyImmediate(effect);
        }

        protected override CardInfoStat[] GetStats()
        {
            // "+3" is an absolute count, unlike the percentage rows, because reflects is added in
            // SetupStats.
            return new CardInfoStat[]
            {
                Stat(true, "Reflects", "+3"),
                Stat(true, "Damage", "+90%"),
                Stat(true, "Block Cooldown", "-25%")
            };
        }
    }

    /// <summary>
    /// Stat-only card that scales damage, bullet size, movement and health.
    /// </summary>
    public class MeliodasDemonKingTrueForm : AnimeCardBase
    {
        protected override string GetTitle() { return "Meliodas: Demon King True Form"; }
        protected override string GetDescription() { return "The Dragon Sin unlocks his true godhood; pure darkness wings and destroyer energy."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.5 is shown as +150% damage; 1.9 below is shown as +90% bullet size.
            gun.damage *= 2.5f;
            gun.size *= 1.9f;
            statModifiers.movementSpeed *= 1.4f;
            // Health 1.5 is shown as +50%, the same factor TetsuoShimaAkiraAscension uses.
            statModifiers.health *= 1.5f;
        }

        protected override CardInfoStat[] GetStats()
        {
            // The rows are hand-kept copies of the four factors above, as (factor − 1) × 100.
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+150%"),
                Stat(true, "Bullet Size", "+90%"),
                Stat(true, "Move Speed", "+40%"),
                Stat(true, "Health", "+50%")
            };
        }
    }

    /// <summary>
    /// Trades a slower fire rate for damage, bullet size and knockback, and attaches an
    /// IAmAtomicEffect shared with TetsuoShimaAkiraAscension.
    /// </summary>
    public class EscanorTheOneUltimate : AnimeCardBase
    {
        protected override string GetTitle() { return "Escanor: The One Ultimate Sun"; }
        protected override string GetDescription() { return "At high noon: 'Who decided that?!' Converts his very life essence into supreme sunfire."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.8 is shown as +180% damage; with one copy of TetsuoShimaAkiraAscension also held,
            // damage becomes 2.8 × 2.7 = 7.56 times base.
            gun.damage *= 2.8f;
            gun.size *= 2.4f;
            gun.knockback *= 3.5f;
            // Raising attackSpeed lengthens the delay between shots under the labels used here, so
            // this is the card's one drawback.
            gun.attackSpeed *= 1.4f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Holding this and TetsuoShimaAkiraAscension leaves two IAmAtomicEffect instances on
            // the same player object.
            player.gameObject.AddComponent<IAmAtomicEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // The instance found first is destroyed whichever card added it; the null check skips
            // the destroy when none is present.
            IAmAtomicEffect effect = player.gameObject.GetComponent<IAmAtomicEffect>();
            if (effect != null) DestroyImmediate(effect);
        }

        protected override CardInfoStat[] GetStats()
        {
            // The final row is the only one in these cards passed false, and it is the only row
            // that describes a higher value of something that slows the player, not a gain.
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+180%"),
                Stat(true, "Bullet Size", "+140%"),
                Stat(true, "Knockback", "+250%"),
                Stat(false, "Attack Delay", "+40%")
            };
        }
    }

    /// <summary>
    /// Stat-only card with damage, bullet size and knockback, each smaller than
    /// EscanorTheOneUltimate's and with no fire-rate cost.
    /// </summary>
    public class EscanorCruelSunFlare : AnimeCardBase
    {
        protected override string GetTitle() { return "Escanor: Cruel Sun Pride"; }
        protected override string GetDescription() { return "Condenses blinding solar plasma above his palm and hurls it with royal arrogance."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.2 is shown as +120% damage, 1.8 as +80% size and 2.5 as +150% knockback.
            gun.damage *= 2.2f;
            gun.size *= 1.8f;
            gun.knockback *= 2.5f;
        }

        protected override CardInfoStat[] GetStats()
        {
            // Keep these strings in step with the three factors above; they are not computed from
            // them.
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+120%"),
                Stat(true, "Bullet Size", "+80%"),
                Stat(true, "Knockback", "+150%")
            };
        }
    }

    /// <summary>
    /// Stat-only card mixing damage, movement and health.
    /// </summary>
    public class BanSnatchHunterFestival : AnimeCardBase
    {
        protected override string GetTitle() { return "Ban: Hunter Festival Snatch"; }
        protected override string GetDescription() { return "Fox Sin steals physical attributes from surrounding opponents to buff own muscles."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.8 is shown as +80% damage.
            gun.damage *= 1.8f;
            statModifiers.movementSpeed *= 1.4f;
            // 1.45 is shown as +45% health.
            statModifiers.health *= 1.45f;
        }

        protected override CardInfoStat[] GetStats()
        {
            // Each row is (factor − 1) × 100 of one SetupStats line.
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+80%"),
                Stat(true, "Move Speed", "+40%"),
                Stat(true, "Health", "+45%")
            };
        }
    }

    /// <summary>
    /// Stat-only card that scales health and grants one more respawn.
    /// </summary>
    public class BanPostPurgatoryVitality : AnimeCardBase
    {
        protected override string GetTitle() { return "Ban: Purgatory Immortality"; }
        protected override string GetDescription() { return "Surviving thousands of years in Purgatory gives unmatched biological resilience."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.2 is shown as +120% health; two copies give 4.84 times base.
            statModifiers.health *= 2.2f;
            // Respawns is a count incremented once per copy, so two copies grant two extra
            // respawns, matching the +1 row per copy.
            statModifiers.respawns++;
        }

        protected override CardInfoStat[] GetStats()
        {
            // Only two rows, one per SetupStats line.
            return new CardInfoStat[]
            {
                Stat(true, "Health", "+120%"),
                Stat(true, "Respawns", "+1")
            };
        }
    }

    /// <summary>
    /// Adds projectiles per shot along with damage and bullet speed.
    /// </summary>
    public class KingChastiefolTrueSpiritSpear : AnimeCardBase
    {
        protected override string GetTitle() { return "King: True Chastiefol Spear"; }
        protected override string GetDescription() { return "Fairy King awakens the Sacred Tree spear into sunflower beams and blade swarms."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.PoisonGreen; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.0 is shown as +100% damage.
            gun.damage *= 2.0f;
            // The projectile count is added, so a gun firing 1 projectile fires 4, and each extra
            // copy adds 3 more.
            gun.numberOfProjectiles += 3;
            gun.projectileSpeed *= 1.5f;
        }

        protected override CardInfoStat[] GetStats()
        {
            // "+3" is an absolute count because the projectile change is additive.
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+100%"),
                Stat(true, "Extra Projectiles", "+3"),
                Stat(true, "Bullet Speed", "+50%")
            };
        }
    }

    /// <summary>
    /// Changes no damage factor; it enlarges bullets, raises knockback and adds health.
    /// </summary>
    public class DianeMotherEarthCataclysm : AnimeCardBase
    {
        protected override string GetTitle() { return "Diane: Mother Cataclysm"; }
        protected override string GetDescription() { return "Serpent Sin strikes war hammer Gideon into the earth to raise colossal tectonic spires."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.2 is shown as +120% bullet size, and 2.8 below as +180% knockback.
            gun.size *= 2.2f;
            gun.knockback *= 2.8f;
            statModifiers.health *= 1.5f;
        }

        protected override CardInfoStat[] GetStats()
        {
            // The rows match the three factors above as (factor − 1) × 100.
            return new CardInfoStat[]
            {
                Stat(true, "Bullet Size", "+120%"),
                Stat(true, "Knockback", "+180%"),
                Stat(true, "Health", "+50%")
            };
        }
    }

    /// <summary>
    /// Faster bullets, a shorter block cooldown and faster movement, plus a BoogieWoogieEffect that
    /// no other card here adds.
    /// </summary>
    public class GowtherInvasionMindSearch : AnimeCardBase
    {
        protected override string GetTitle() { return "Gowther: Invasion Rewrite"; }
        protected override string GetDescription() { return "Goat Sin shoots light arrows that rewrite thoughts and disorient enemies completely."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.MagicPink; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.projectileSpeed *= 1.7f;
            // 0.75 is shown as −25% block cooldown; stacking compounds rather than subtracting.
            block.cdMultiplier *= 0.75f;
            statModifiers.movementSpeed *= 1.25f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // RemoveCardEffect's single destroy undoes this one add.
            player.gameObject.AddComponent<BoogieWoogieEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Only the first BoogieWoogieEffect is destroyed, so with two copies a single removal
            // leaves one instance.
            BoogieWoogieEffect effect = player.gameObject.GetComponent<BoogieWoogieEffect>();
            if (effect != null) DestroyImmediate(effect);
        }

        protected override CardInfoStat[] GetStats()
        {
            // The 0.75 cooldown factor appears as a negative percentage because a lower cooldown
            // is the gain.
            return new CardInfoStat[]
            {
                Stat(true, "Bullet Speed", "+70%"),
                Stat(true, "Block Cooldown", "-25%"),
                Stat(true, "Move Speed", "+25%")
            };
        }
    }

    /// <summary>
    /// Stat-only card that adds magazine size, shortens reloads and raises damage.
    /// </summary>
    public class MerlinInfinityInfinitySpell : AnimeCardBase
    {
        protected override string GetTitle() { return "Merlin: Infinity Magic Spells"; }
        protected override string GetDescription() { return "Boar Sin maintains spells endlessly without mana cost: infinite projectile ammo."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Ammo is a flat addition of 10 per copy, not a percentage, so its row reads "+10".
            gun.ammo += 10;
            // 0.6 is shown as −40% reload time; two copies give 0.36, which is −64%.
            gun.reloadTime *= 0.6f;
            // 1.35 is shown as +35% damage.
            gun.damage *= 1.35f;
        }

        protected override CardInfoStat[] GetStats()
        {
            // Reload time is listed as a reduction because the factor is below 1.
            return new CardInfoStat[]
            {
                Stat(true, "Max Ammo", "+10"),
                Stat(true, "Reload Time", "-40%"),
                Stat(true, "Damage", "+35%")
            };
        }
    }

    /// <summary>
    /// Adds damage, knockback and health, and attaches an AlmightyPushEffect shared with
    /// MeliodasFullCounterAssault.
    /// </summary>
    public class ZeldrisOminousNebula : AnimeCardBase
    {
        protected override string GetTitle() { return "Zeldris: Ominous Nebula"; }
        protected override string GetDescription() { return "Spins dark power at hyper-speed, pulling all matter toward him and severing it."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.1 is shown as +110% damage and 2.5 below as +150% knockback.
            gun.damage *= 2.1f;
            gun.knockback *= 2.5f;
            statModifiers.health *= 1.4f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Shares its component type with MeliodasFullCounterAssault, so holding both cards
            // gives two instances.
            player.gameObject.AddComponent<AlmightyPushEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // The first AlmightyPushEffect found is destroyed, whichever of the two cards attached
            // it.
            AlmightyPushEffect effect = player.gameObject.GetComponent<AlmightyPushEffect>();
            if (effect != null) DestroyImmediate(effect);
        }

        protected override CardInfoStat[] GetStats()
        {
            // The rows are literal text kept in step with the three factors above.
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+110%"),
                Stat(true, "Knockback", "+150%"),
                Stat(true, "Health", "+40%")
            };
        }
    }

    /// <summary>
    /// Stat-only card with damage, two extra projectiles and health.
    /// </summary>
    public class EstarossaCommandmentOfLove : AnimeCardBase
    {
        protected override string GetTitle() { return "Estarossa: Rebellion Swords"; }
        protected override string GetDescription() { return "Commandment of Love drains will to fight while seven black broadswords pierce hearts."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.8f;
            // Added, not scaled: a single-projectile gun fires 3, and TetsuoShimaAkiraAscension's
            // size change does not affect this count.
            gun.numberOfProjectiles += 2;
            // 1.35 is shown as +35% health.
            statModifiers.health *= 1.35f;
        }

        protected override CardInfoStat[] GetStats()
        {
            // "+2" is absolute, following the additive projectile change.
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+80%"),
                Stat(true, "Extra Projectiles", "+2"),
                Stat(true, "Health", "+35%")
            };
        }
    }

    /// <summary>
    /// Stat-only card with damage, bullet size and movement.
    /// </summary>
    public class MaelSunlightHighNoon : AnimeCardBase
    {
        protected override string GetTitle() { return "Mael: High Noon Archangel"; }
        protected override string GetDescription() { return "Strongest of the Four Archangels bathed in the divine glory of original Grace Sunshine."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.3 is shown as +130% damage; 1.8 below is shown as +80% size.
            gun.damage *= 2.3f;
            gun.size *= 1.8f;
            statModifiers.movementSpeed *= 1.3f;
        }

        protected override CardInfoStat[] GetStats()
        {
            // Each percentage is (factor − 1) × 100 of the matching line.
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+130%"),
                Stat(true, "Bullet Size", "+80%"),
                Stat(true, "Move Speed", "+30%")
            };
        }
    }

    /// <summary>
    /// Stat-only mobility card: movement, bullet speed and extra jumps.
    /// </summary>
    public class LudocielGoldLightningArchangel : AnimeCardBase
    {
        protected override string GetTitle() { return "Ludociel: Flash Archangel"; }
        protected override string GetDescription() { return "Leader of the Archangels moving with blinding gold lightning velocity across sky."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.6 is shown as +60% move speed.
            statModifiers.movementSpeed *= 1.6f;
            gun.projectileSpeed *= 1.7f;
            // Jumps are added, so each copy grants three more, matching the +3 row.
            statModifiers.numberOfJumps += 3;
        }

        protected override CardInfoStat[] GetStats()
        {
            // Mixes percentage rows with an absolute jump count.
            return new CardInfoStat[]
            {
                Stat(true, "Move Speed", "+60%"),
                Stat(true, "Bullet Speed", "+70%"),
                Stat(true, "Jumps", "+3")
            };
        }
    }

    /// <summary>
    /// Stat-only card with damage, bullet speed and a shorter shot delay.
    /// </summary>
    public class IsagiYoichiDirectShotMetavision : AnimeCardBase
    {
        protected override string GetTitle() { return "Isagi: Direct Shot Metavision"; }
        protected override string GetDescription() { return "Spatial awareness mapping the entire field; strike volleys without receiving the ball."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DefensiveBlue; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.1f;
            gun.projectileSpeed *= 1.8f;
            // 0.75 is shown below as +25% attack speed, using 1 − 0.75 rather than the true rate
            // gain of about +33%.
            gun.attackSpeed *= 0.75f;
        }

        protected override CardInfoStat[] GetStats()
        {
            // The rows are hand-written, so changing 0.75 above needs a matching edit here.
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+110%"),
                Stat(true, "Bullet Speed", "+80%"),
                Stat(true, "Attack Speed", "+25%")
            };
        }
    }

    /// <summary>
    /// Stat-only card with damage, bullet speed and two extra reflections.
    /// </summary>
    public class RinItoshiPuppetMasterFlow : AnimeCardBase
    {
        protected override string GetTitle() { return "Rin: Puppetmaster Flow State"; }
        protected override string GetDescription() { return "Manipulates opponent psychology and vectors to score curving impossible goals."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.PoisonGreen; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.2f;
            gun.projectileSpeed *= 1.7f;
            // Two reflections added per copy; MeliodasFullCounterAssault's +3 stacks on top for
            // five in total.
            gun.reflects += 2;
        }

        protected override CardInfoStat[] GetStats()
        {
            // "+2" is absolute because reflects is added.
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+120%"),
                Stat(true, "Bullet Speed", "+70%"),
                Stat(true, "Reflects", "+2")
            };
        }
    }

    /// <summary>
    /// Stat-only card with a shorter block cooldown, damage and health.
    /// </summary>
    public class NagiSeishiroBlackHoleTrap : AnimeCardBase
    {
        protected override string GetTitle() { return "Nagi: Miracle Zero Trap"; }
        protected override string GetDescription() { return "Cushions impossible bullet velocities to zero momentum instantly, then counters."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Rare; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.EvilPurple; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 0.7 is shown as −30% block cooldown; combined with Gowther's 0.75 it gives 0.525.
            block.cdMultiplier *= 0.7f;
            gun.damage *= 1.9f;
            statModifiers.health *= 1.35f;
        }

        protected override CardInfoStat[] GetStats()
        {
            // Each row restates one factor from SetupStats.
            return new CardInfoStat[]
            {
                Stat(true, "Block Cooldown", "-30%"),
                Stat(true, "Damage", "+90%"),
                Stat(true, "Health", "+35%")
            };
        }
    }

    /// <summary>
    /// Stat-only card with damage, knockback and health.
    /// </summary>
    public class BarouShoeiKingVigorousCharge : AnimeCardBase
    {
        protected override string GetTitle() { return "Barou: King Chop Dribble"; }
        protected override string GetDescription() { return "'I am the King!' Brute muscular charges and lighting-fast chop cuts flattening foes."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.DestructiveRed; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.85 is shown as +85% damage and 2.6 below as +160% knockback.
            gun.damage *= 1.85f;
            gun.knockback *= 2.6f;
            statModifiers.health *= 1.45f;
        }

        protected override CardInfoStat[] GetStats()
        {
            // The rows match the three factors above as (factor − 1) × 100.
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+85%"),
                Stat(true, "Knockback", "+160%"),
                Stat(true, "Health", "+45%")
            };
        }
    }

    /// <summary>
    /// Stat-only mobility card with movement, jumps and a shorter shot delay.
    /// </summary>
    public class BachiraMeguruMonsterDribble : AnimeCardBase
    {
        protected override string GetTitle() { return "Bachira: Monster Dribble"; }
        protected override string GetDescription() { return "Listens to the inner monster; erratic acrobatic dribbles weaving through defenders."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.FirepowerYellow; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.55f;
            // Jumps are a count added per copy, so each copy brings three.
            statModifiers.numberOfJumps += 3;
            // 0.8 is shown as +20% attack speed.
            gun.attackSpeed *= 0.8f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Move Speed", "+55%"),
                Stat(true, "Jumps", "+3"),
                Stat(true, "Attack Speed", "+20%")
            };
        }
    }

    /// <summary>
    /// Stat-only card with the largest movement factor among these cards, plus bullet speed and a
    /// shorter shot delay.
    /// </summary>
    public class ChigiriHyomaSpeedPanther : AnimeCardBase
    {
        protected override string GetTitle() { return "Chigiri: 44-Area Red Panther"; }
        protected override string GetDescription() { return "Snaps the mental seal on his knee; pure top-speed sprinting blitzing across arena."; }
        protected override CardInfo.Rarity GetRarity() { return CardInfo.Rarity.Uncommon; }
        protected override CardThemeColor.CardThemeColorType GetTheme() { return CardThemeColor.CardThemeColorType.MagicPink; }

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.7 is shown as +70% move speed; with KanedaShotaroRedMotorcycle's 1.6 it gives
            // 2.72.
            statModifiers.movementSpeed *= 1.7f;
            gun.projectileSpeed *= 1.4f;
            // 0.8 is shown as +20% attack speed, the same factor BachiraMeguruMonsterDribble uses.
            gun.attackSpeed *= 0.8f;
        }

        protected override CardInfoStat[] GetStats()
        {
            // These rows must be edited by hand whenever the factors above change.
            return new CardInfoStat[]
            {
                Stat(true, "Move Speed", "+70%"),
                Stat(true, "Bullet Speed", "+40%"),
                Stat(true, "Attack Speed", "+20%")
            };
        }
    }
}
