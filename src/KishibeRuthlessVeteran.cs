/*
 * Defines card classes on AnimeCardBase. Each pairs fixed display data (title, flavour text,
 * rarity, theme colour) with two methods: a SetupStats that scales or adds to fields of the
 * supplied Gun, CharacterStatModifiers and Block, and a GetStats that returns the lines shown on
 * the card. The percentages in GetStats are literal strings, not computed from the factors, so
 * they stay correct only while they are kept in step with SetupStats by hand. Four cards also
 * attach a component to the player's GameObject in ApplyCardEffect, and each RemoveCardEffect call
 * destroys at most one such component.
 */
using System;
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    /// <summary>
    /// A defensive Uncommon card: more health plus shorter waits between shots and reloads, with no
    /// cost line in its stats.
    /// </summary>
    public class KishibeRuthlessVeteran : AnimeCardBase
    {
        protected override string GetTitle() => "Kishibe: Devil Hunter Veteran";
        protected override string GetDescription() => "Cold whiskey sip, razor combat knives, and unflinching veteran battle instincts.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        /// <summary>
        /// Each assignment multiplies the existing value, so a field holding 1 ends at 1.5 for
        /// health, 0.8 for attackSpeed and 0.75 for reloadTime. For the two timing fields a factor
        /// below 1 means less waiting, which is why GetStats lists them as gains.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health *= 1.5f;
            gun.attackSpeed *= 0.8f;
            gun.reloadTime *= 0.75f;
        }

        /// <summary>
        /// The strings are typed by hand: +50% is (1.5 − 1) × 100, +20% is (1 − 0.8) × 100 and -25%
        /// is (0.75 − 1) × 100. Changing a factor in SetupStats means editing the matching text
        /// here too.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Health", "+50%"),
                Stat(true, "Attack Speed", "+20%"),
                Stat(true, "Reload Time", "-25%")
            };
        }
    }

    /// <summary>
    /// A Rare offensive card that doubles damage and raises bullet and move speed, all by
    /// multiplication.
    /// </summary>
    public class AngelDevilLifespanHalo : AnimeCardBase
    {
        protected override string GetTitle() => "Angel Devil: Lifespan Halo";
        protected override string GetDescription() => "Summons holy weapons forged from stolen decades of mortal life.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        /// <summary>
        /// A damage factor of 2.0 reads as +100% rather than +200% because the shown figure is the
        /// increase over the old value: a value of 10 becomes 20.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.0f;
            gun.projectileSpeed *= 1.6f;
            statModifiers.movementSpeed *= 1.2f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+100%"),
                Stat(true, "Bullet Speed", "+60%"),
                Stat(true, "Move Speed", "+20%")
            };
        }
    }

    /// <summary>
    /// A mobility card that mixes two multipliers with one flat addition.
    /// </summary>
    public class KobeniCarLuckyStumble : AnimeCardBase
    {
        protected override string GetTitle() => "Kobeni: Panicked Evasion";
        protected override string GetDescription() => "Terrified screams and clumsy stumbles somehow dodge every lethal bullet.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

        /// <summary>
        /// movementSpeed and block.cdMultiplier are scaled, while numberOfJumps is raised by a flat
        /// 2, so a player with 1 jump ends with 3. Scaling a count that starts at zero would leave
        /// it at zero, which addition avoids.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.45f;
            block.cdMultiplier *= 0.8f;
            statModifiers.numberOfJumps += 2;
        }

        /// <summary>
        /// Block Cooldown -20% matches cdMultiplier 0.8: a cooldown of 5 seconds would become 4.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Move Speed", "+45%"),
                Stat(true, "Block Cooldown", "-20%"),
                Stat(true, "Jumps", "+2")
            };
        }
    }

    /// <summary>
    /// The one card here that uses IAmAtomicEffect. Besides its four multipliers, it adds that
    /// component in ApplyCardEffect and removes one in RemoveCardEffect.
    /// </summary>
    public class YusukeUrameshiSpiritGunMega : AnimeCardBase
    {
        protected override string GetTitle() => "Yusuke: Reigan Spirit Gun";
        protected override string GetDescription() => "Finger-gun charging all spirit energy into an azure cannon blast: 'SPIRIT GUN!'";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        /// <summary>
        /// With size at 2.0 and knockback at 2.8, the shown figures are +100% and +180%, each being
        /// the factor minus one, written as a percentage.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.5f;
            gun.size *= 2.0f;
            gun.projectileSpeed *= 1.7f;
            gun.knockback *= 2.8f;
        }

        /// <summary>
        /// AddComponent attaches a new component on each call unless the component type forbids
        /// duplicates. Applying the card twice can therefore leave two instances, and each one
        /// needs its own RemoveCardEffect.
        /// </summary>
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<IAmAtomicEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // GetComponent returns the first matching component or null, so each call removes at
            // most one instance.
            var comp = player.gameObject.GetComponent<IAmAtomicEffect>();
            // The null check covers a player whose component is already gone. DestroyImmediate
            // takes effect at once, so a second removal in the same frame finds the next one.
            if (comp != null) UnityEngine.Object.DestroyImmediate(comp);
        }

        /// <summary>
        /// The four lines here mirror the four multipliers in SetupStats, in the same order.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+150%"),
                Stat(true, "Bullet Size", "+100%"),
                Stat(true, "Bullet Speed", "+70%"),
                Stat(true, "Knockback", "+180%")
            };
        }
    }

    /// <summary>
    /// A Rare card that boosts four stats at once with no cost line; its damage factor of 2.6 is
    /// the highest in this file.
    /// </summary>
    public class HieiDragonOfTheDarknessFlame : AnimeCardBase
    {
        protected override string GetTitle() => "Hiei: Black Dragon Wave";
        protected override string GetDescription() => "Unbinds the Dragon of the Darkness Flame from his arm and consumes it into his body.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        /// <summary>
        /// A damage value of 10 ends at 26, shown as +160%; the health factor of 1.3 is shown as
        /// +30%.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.6f;
            statModifiers.movementSpeed *= 1.5f;
            gun.knockback *= 2.5f;
            statModifiers.health *= 1.3f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+160%"),
                Stat(true, "Move Speed", "+50%"),
                Stat(true, "Knockback", "+150%"),
                Stat(true, "Health", "+30%")
            };
        }
    }

    /// <summary>
    /// Spreads damage over more bullets: the projectile count is added to, while damage and move
    /// speed are multiplied.
    /// </summary>
    public class KuramaYokoRoseWhipSlash : AnimeCardBase
    {
        protected override string GetTitle() => "Kurama: Yoko Sinning Tree";
        protected override string GetDescription() => "Fox demon silver hair emerges; thorny Rose Whip and flesh-eating Demon Realm plants.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

        /// <summary>
        /// numberOfProjectiles goes up by 3 rather than being scaled, so a gun firing 1 bullet
        /// fires 4; GetStats labels this Extra Projectiles +3.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.0f;
            gun.numberOfProjectiles += 3;
            statModifiers.movementSpeed *= 1.35f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+100%"),
                Stat(true, "Extra Projectiles", "+3"),
                Stat(true, "Move Speed", "+35%")
            };
        }
    }

    /// <summary>
    /// An Uncommon card with no cost line: bigger, harder-hitting bullets and more health.
    /// </summary>
    public class KuwabaraSpiritSwordDimension : AnimeCardBase
    {
        protected override string GetTitle() => "Kuwabara: Dimension Sword";
        protected override string GetDescription() => "Orange spiritual broadsword slicing through dimensional barriers with true chivalry.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        /// <summary>
        /// A size factor of 1.8 and a damage factor of 1.9 give +80% and +90%; the health factor of
        /// 1.5 matches KishibeRuthlessVeteran's.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.9f;
            gun.size *= 1.8f;
            statModifiers.health *= 1.5f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+90%"),
                Stat(true, "Bullet Size", "+80%"),
                Stat(true, "Health", "+50%")
            };
        }
    }

    /// <summary>
    /// One of only two cards in this file whose stats carry a cost: attackSpeed rises to 1.35,
    /// which GetStats reports as a longer attack delay.
    /// </summary>
    public class ToguroHundredPercentMuscle : AnimeCardBase
    {
        protected override string GetTitle() => "Toguro: 100 Percent Muscle";
        protected override string GetDescription() => "Expands demonic muscle fibers to 100% capacity; mere finger flicks blow craters in stadiums.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        /// <summary>
        /// A factor above 1 on attackSpeed works against the player, the opposite of
        /// KishibeRuthlessVeteran's 0.8; a gap of 1 second becomes 1.35 seconds, as the GetStats
        /// labels show.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.5f;
            statModifiers.health *= 2.0f;
            gun.knockback *= 3.0f;
            gun.attackSpeed *= 1.35f;
        }

        /// <summary>
        /// ToguroHundredPercentMuscle, InuyashaBakuryuhaBacklashWave and GriffithFemtoVoidWing all
        /// add the same AlmightyPushEffect type, so holding two of them can stack two instances on
        /// one GameObject.
        /// </summary>
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<AlmightyPushEffect>();
        }

        /// <summary>
        /// Because the three cards share the component type, this destroys whichever
        /// AlmightyPushEffect GetComponent finds first, not necessarily the one this card added;
        /// the count still drops by one.
        /// </summary>
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            var comp = player.gameObject.GetComponent<AlmightyPushEffect>();
            if (comp != null) UnityEngine.Object.DestroyImmediate(comp);
        }

        /// <summary>
        /// A false first argument appears only on this line and on GutsDragonSlayerCleave's delay
        /// line, the two cost lines in the file. The text names the longer delay, +35%, rather than
        /// a slower attack speed.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+150%"),
                Stat(true, "Health", "+100%"),
                Stat(true, "Knockback", "+200%"),
                Stat(false, "Attack Delay", "+35%")
            };
        }
    }

    /// <summary>
    /// Multiplies damage, bullet speed and health, with no component and no additive count.
    /// </summary>
    public class SensuiSacredEnergySeven : AnimeCardBase
    {
        protected override string GetTitle() => "Sensui: Sacred Light Armor";
        protected override string GetDescription() => "Sacred energy armor manifests; seven distinct personalities mastering golden ki martial arts.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        /// <summary>
        /// A damage factor of 2.1 shows as +110%, a projectileSpeed factor of 1.7 as +70%, and a
        /// health factor of 1.45 as +45%.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.1f;
            gun.projectileSpeed *= 1.7f;
            statModifiers.health *= 1.45f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+110%"),
                Stat(true, "Bullet Speed", "+70%"),
                Stat(true, "Health", "+45%")
            };
        }
    }

    /// <summary>
    /// Has the same shape as YusukeUrameshiSpiritGunMega but without bullet speed or a component:
    /// damage, size and knockback only.
    /// </summary>
    public class InuyashaTessaigaWindScar : AnimeCardBase
    {
        protected override string GetTitle() => "Inuyasha: Tessaiga Wind Scar";
        protected override string GetDescription() => "Strikes the fissure where demon auras clash to unleash the Kaze no Kizu!";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        /// <summary>
        /// A size factor of 2.0 doubles the bullet, shown as +100%; a knockback factor of 2.5 shows
        /// as +150%.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.2f;
            gun.size *= 2.0f;
            gun.knockback *= 2.5f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+120%"),
                Stat(true, "Bullet Size", "+100%"),
                Stat(true, "Knockback", "+150%")
            };
        }
    }

    /// <summary>
    /// Adds bounces by count, shortens the block cooldown, and attaches the shared
    /// AlmightyPushEffect component.
    /// </summary>
    public class InuyashaBakuryuhaBacklashWave : AnimeCardBase
    {
        protected override string GetTitle() => "Inuyasha: Bakuryuha Wave";
        protected override string GetDescription() => "Backlash Wave wraps Tessaiga's wind around the enemy's own blast in swirling vortices.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        /// <summary>
        /// reflects is raised by 2 rather than scaled, so a gun with 0 reflects gets 2, where
        /// multiplying would have left 0. A block.cdMultiplier of 0.75 cuts a 4-second cooldown to
        /// 3.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.reflects += 2;
            gun.damage *= 2.0f;
            block.cdMultiplier *= 0.75f;
        }

        /// <summary>
        /// Follows the same pattern as ToguroHundredPercentMuscle: one AlmightyPushEffect added per
        /// call.
        /// </summary>
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<AlmightyPushEffect>();
        }

        /// <summary>
        /// GetComponent may return an instance that another card of the same type added; the player
        /// still loses exactly one if any is present.
        /// </summary>
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            var comp = player.gameObject.GetComponent<AlmightyPushEffect>();
            if (comp != null) UnityEngine.Object.DestroyImmediate(comp);
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Reflects", "+2"),
                Stat(true, "Damage", "+100%"),
                Stat(true, "Block Cooldown", "-25%")
            };
        }
    }

    /// <summary>
    /// A card that only multiplies: damage, bullet size and movement.
    /// </summary>
    public class SesshomaruBakusaigaCleave : AnimeCardBase
    {
        protected override string GetTitle() => "Sesshomaru: Bakusaiga Cleave";
        protected override string GetDescription() => "The green corrosive sword of Sesshomaru's own spirit; cleaves thousands with rotting venom.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

        /// <summary>
        /// A damage factor of 2.4 is shown as +140%, a size factor of 1.8 as +80%, and a movement
        /// factor of 1.4 as +40%.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.4f;
            gun.size *= 1.8f;
            statModifiers.movementSpeed *= 1.4f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+140%"),
                Stat(true, "Bullet Size", "+80%"),
                Stat(true, "Move Speed", "+40%")
            };
        }
    }

    /// <summary>
    /// An Uncommon card weighted toward health: 1.85 is the largest factor on the card.
    /// </summary>
    public class NarakuMiasmaSpiderHeart : AnimeCardBase
    {
        protected override string GetTitle() => "Naraku: Abyssal Spider Miasma";
        protected override string GetDescription() => "Toxic purple spider miasma melts flesh and bone; unyielding regeneration from flesh puppets.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health *= 1.85f;
            gun.damage *= 1.45f;
            gun.knockback *= 1.8f;
        }

        /// <summary>
        /// The lines read +85% health, +45% damage and +80% knockback, each being the factor minus
        /// one.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Health", "+85%"),
                Stat(true, "Damage", "+45%"),
                Stat(true, "Knockback", "+80%")
            };
        }
    }

    /// <summary>
    /// Pairs a large damage factor with faster firing and movement.
    /// </summary>
    public class HimuraKenshinAmakakeruRyu : AnimeCardBase
    {
        protected override string GetTitle() => "Kenshin: Dragon Flight Hiten";
        protected override string GetDescription() => "Secret ultimate succession technique: left foot forward battojutsu faster than lightning.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        /// <summary>
        /// An attackSpeed of 0.65 shortens the gap between shots, so a 1-second gap becomes 0.65
        /// seconds. GetStats shows this as Attack Speed +35%, which is one minus the factor, not
        /// the gain in rate (1 / 0.65 ≈ 1.54).
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.3f;
            gun.attackSpeed *= 0.65f;
            statModifiers.movementSpeed *= 1.45f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+130%"),
                Stat(true, "Attack Speed", "+35%"),
                Stat(true, "Move Speed", "+45%")
            };
        }
    }

    /// <summary>
    /// Has four multipliers, all shown as gains: damage, size, knockback and health.
    /// </summary>
    public class ShishioMakotoHomuradamaFire : AnimeCardBase
    {
        protected override string GetTitle() => "Shishio: Mugenjin Flaming Blade";
        protected override string GetDescription() => "Serrated steel soaked in human fat sparks burning inferno slices with each strike.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        /// <summary>
        /// A knockback factor of 2.0 doubles pushes, shown as +100%; a health factor of 1.3 shows
        /// as +30%.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.85f;
            gun.size *= 1.6f;
            gun.knockback *= 2.0f;
            statModifiers.health *= 1.3f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+85%"),
                Stat(true, "Bullet Size", "+60%"),
                Stat(true, "Knockback", "+100%"),
                Stat(true, "Health", "+30%")
            };
        }
    }

    /// <summary>
    /// Damage and bullet speed share the factor 1.9, and both are shown as +90%.
    /// </summary>
    public class SaitoHajimeGatotsuThrust : AnimeCardBase
    {
        protected override string GetTitle() => "Saito: Gatotsu Left Stance";
        protected override string GetDescription() => "Aku Soku Zan! The Shinsengumi left-handed horizontal thrust impaling through shields.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.9f;
            gun.projectileSpeed *= 1.9f;
            statModifiers.movementSpeed *= 1.25f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+90%"),
                Stat(true, "Bullet Speed", "+90%"),
                Stat(true, "Move Speed", "+25%")
            };
        }
    }

    /// <summary>
    /// A card built for volume of fire: it adds projectiles, then scales bullet speed, damage and
    /// the gap between shots.
    /// </summary>
    public class PegasusSeiyaPegasusMeteorFist : AnimeCardBase
    {
        protected override string GetTitle() => "Seiya: Pegasus Ryuseiken";
        protected override string GetDescription() => "Burn your Cosmo to the limit! One hundred sonic punches erupting in cosmic constellation.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        /// <summary>
        /// The += 5 is the largest flat addition in this file and turns a single-shot gun into one
        /// firing 6 bullets.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.numberOfProjectiles += 5;
            gun.projectileSpeed *= 1.8f;
            gun.damage *= 1.4f;
            gun.attackSpeed *= 0.75f;
        }

        /// <summary>
        /// Attack Speed +25% comes from an attackSpeed of 0.75, counted as one minus the factor.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Extra Projectiles", "+5"),
                Stat(true, "Bullet Speed", "+80%"),
                Stat(true, "Damage", "+40%"),
                Stat(true, "Attack Speed", "+25%")
            };
        }
    }

    /// <summary>
    /// Like HieiDragonOfTheDarknessFlame, this card multiplies four stats with no cost line.
    /// </summary>
    public class GutsBerserkerArmorRage : AnimeCardBase
    {
        protected override string GetTitle() => "Guts: Beast of Darkness";
        protected override string GetDescription() => "The beast of darkness takes over; bones pinned together by spikes, feeling zero pain.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        /// <summary>
        /// Move speed at 1.5 and health at 1.5 both show as +50%; knockback at 2.8 shows as +180%.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.4f;
            statModifiers.movementSpeed *= 1.5f;
            gun.knockback *= 2.8f;
            statModifiers.health *= 1.5f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+140%"),
                Stat(true, "Move Speed", "+50%"),
                Stat(true, "Knockback", "+180%"),
                Stat(true, "Health", "+50%")
            };
        }
    }

    /// <summary>
    /// Uses the same damage, knockback and attack-delay factors as ToguroHundredPercentMuscle, but
    /// swaps health for bullet size and adds no component.
    /// </summary>
    public class GutsDragonSlayerCleave : AnimeCardBase
    {
        protected override string GetTitle() => "Guts: Dragon Slayer Cleave";
        protected override string GetDescription() => "It was too big to be called a sword. Massive, thick, heavy, and far too rough.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        /// <summary>
        /// A size factor of 2.3 is the largest in this file and is shown as +130%.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.5f;
            gun.size *= 2.3f;
            gun.knockback *= 3.0f;
            gun.attackSpeed *= 1.35f;
        }

        /// <summary>
        /// The Stat(false, ...) delay line matches ToguroHundredPercentMuscle's; the 0.35 by which
        /// 1.35 exceeds 1 is reported as +35%.
        /// </summary>
        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+150%"),
                Stat(true, "Bullet Size", "+130%"),
                Stat(true, "Knockback", "+200%"),
                Stat(false, "Attack Delay", "+35%")
            };
        }
    }

    /// <summary>
    /// The third card holding AlmightyPushEffect, with multipliers for damage, move speed and block
    /// cooldown.
    /// </summary>
    public class GriffithFemtoVoidWing : AnimeCardBase
    {
        protected override string GetTitle() => "Femto: Wing of Darkness";
        protected override string GetDescription() => "The fifth God Hand bends gravity and spatial dimensions with cruel godhood.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        /// <summary>
        /// A block.cdMultiplier of 0.75 matches InuyashaBakuryuhaBacklashWave's and is shown as
        /// -25%.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.0f;
            statModifiers.movementSpeed *= 1.35f;
            block.cdMultiplier *= 0.75f;
        }

        /// <summary>
        /// Adds the shared component; see RemoveCardEffect for how removal picks an instance.
        /// </summary>
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<AlmightyPushEffect>();
        }

        /// <summary>
        /// Destroys one AlmightyPushEffect if any is present; when several cards hold it, which
        /// instance goes does not depend on this card.
        /// </summary>
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            var comp = player.gameObject.GetComponent<AlmightyPushEffect>();
            if (comp != null) UnityEngine.Object.DestroyImmediate(comp);
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+100%"),
                Stat(true, "Move Speed", "+35%"),
                Stat(true, "Block Cooldown", "-25%")
            };
        }
    }

    /// <summary>
    /// Multiplies damage, bullet speed and health. The layout is the same as
    /// SensuiSacredEnergySeven's, with a bullet speed of 1.8 instead of 1.7 and health of 1.4
    /// instead of 1.45.
    /// </summary>
    public class SkullKnightBehetSword : AnimeCardBase
    {
        protected override string GetTitle() => "Skull Knight: Sword of Actuation";
        protected override string GetDescription() => "Swallows behelits to coat his blade in dimensional space, cleaving astral fissures.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.1f;
            gun.projectileSpeed *= 1.8f;
            statModifiers.health *= 1.4f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+110%"),
                Stat(true, "Bullet Speed", "+80%"),
                Stat(true, "Health", "+40%")
            };
        }
    }

    /// <summary>
    /// An Uncommon tank card: its health factor of 1.9 is second in this file only to
    /// ToguroHundredPercentMuscle's 2.0.
    /// </summary>
    public class ZoddImmortalApostle : AnimeCardBase
    {
        protected override string GetTitle() => "Nosferatu Zodd: Apostle Wings";
        protected override string GetDescription() => "Countless centuries seeking worthy combat; giant horned beast flesh unstoppable.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        /// <summary>
        /// Health, damage and knockback go to 1.9, 1.6 and 2.3 times their values, shown as +90%,
        /// +60% and +130%.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health *= 1.9f;
            gun.damage *= 1.6f;
            gun.knockback *= 2.3f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Health", "+90%"),
                Stat(true, "Damage", "+60%"),
                Stat(true, "Knockback", "+130%")
            };
        }
    }

    /// <summary>
    /// One of the cards that leave damage unchanged; it speeds up firing, bullets and movement
    /// instead.
    /// </summary>
    public class ClareSilverEyedAwakening : AnimeCardBase
    {
        protected override string GetTitle() => "Clare: Quicksword Windcutter";
        protected override string GetDescription() => "The silver-eyed witch releases Yoki to execute blinding high-speed sword slashes.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        /// <summary>
        /// An attackSpeed of 0.65 matches HimuraKenshinAmakakeruRyu's and is shown the same way, as
        /// +35%.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.attackSpeed *= 0.65f;
            gun.projectileSpeed *= 1.6f;
            statModifiers.movementSpeed *= 1.35f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Attack Speed", "+35%"),
                Stat(true, "Bullet Speed", "+60%"),
                Stat(true, "Move Speed", "+35%")
            };
        }
    }

    /// <summary>
    /// Damage plus faster firing and movement, all listed as gains.
    /// </summary>
    public class TeresaOfTheFaintSmile : AnimeCardBase
    {
        protected override string GetTitle() => "Teresa: Unfathomable Aura";
        protected override string GetDescription() => "The strongest Claymore in history; perceives Yoki flow with an effortless faint smile.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        /// <summary>
        /// An attackSpeed of 0.7 turns a 1-second gap into 0.7 seconds and is displayed as Attack
        /// Speed +30%.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.2f;
            gun.attackSpeed *= 0.7f;
            statModifiers.movementSpeed *= 1.4f;
        }

        protected override CardInfoStat[] GetStats()
        {
            return new CardInfoStat[]
            {
                Stat(true, "Damage", "+120%"),
                Stat(true, "Attack Speed", "+30%"),
                Stat(true, "Move Speed", "+40%")
            };
        }
    }
}
