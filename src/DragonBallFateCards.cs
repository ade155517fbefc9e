/*
 * Defines the playable cards, each a subclass of AnimeCardBase. Each card returns its face text,
 * rarity and theme colour through overrides, scales factors and adds counts on its own Gun,
 * CharacterStatModifiers and Block in SetupStats, and lists face lines in GetStats. When a player
 * picks a card, ApplyCardStats.Pick multiplies the player's factors by the card's and adds its
 * counts, so SetupStats shapes only the card's values and never touches a player directly. Two
 * cards also attach a component to the player's object in ApplyCardEffect and destroy one in
 * RemoveCardEffect. GetStats text is built apart from SetupStats, so editing one never changes the
 * other.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using System;

namespace AnimeCards.Cards
{
    // ==========================================
    // DRAGON BALL
    // ==========================================

    public class BrolyWrathfulSaiyan : AnimeCardBase
    {
        /// <summary>
        /// Each of these overrides returns a constant, so a card's title, description, rarity and
        /// theme never depend on its stats or on the player.
        /// </summary>
        protected override string GetTitle() => "Broly: Wrathful Saiyan";
        protected override string GetDescription() => "Unstoppable mutant Saiyan fury with massive body and titanic bullet destruction.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        /// <summary>
        /// Each line scales a factor on the card's own Gun or stat modifiers, and Pick later
        /// multiplies the player's matching value by it. If the card's damage factor starts at 1,
        /// it ends at 2.0, a player at damage d goes to 2d, and a second copy takes them to 4d
        /// because copies compound.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.0f;
            gun.size *= 2.2f;
            gun.knockback *= 2.5f;
            // Pick multiplies the player's health modifier, max health and current health by this
            // one factor, so a player at 100 of 100 ends at 160 of 160, and one at 50 of 100 ends
            // at 80 of 160.
            statModifiers.health *= 1.6f;
            // In these stat lines attackSpeed acts as the delay between shots: a factor above 1,
            // like 1.3 here, is shown as the drawback Attack Delay, while cards that scale it
            // below 1 show a gain in Attack Speed.
            gun.attackSpeed *= 1.3f;
        }

        /// <summary>
        /// Stat builds one face line, where true marks a gain and false a drawback. The amounts are
        /// fixed strings matched by hand to the factors above, using factor minus one times 100:
        /// 2.0 shows as +100% and 2.2 as +120%.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Damage", "+100%"),
            Stat(true, "Bullet Size", "+120%"),
            Stat(true, "Health", "+60%"),
            Stat(false, "Attack Delay", "+30%")
        };
    }

    public class GohanBeastAwakening : AnimeCardBase
    {
        protected override string GetTitle() => "Gohan: Beast Awakening";
        protected override string GetDescription() => "Silver-haired primal awakening delivering lethal red lightning strikes.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Damage 2.2 is shown as +120% below; Pick multiplies this into the player's damage
            // once per copy.
            gun.damage *= 2.2f;
            gun.projectileSpeed *= 1.5f;
            statModifiers.movementSpeed *= 1.25f;
            // reloadTime is a duration, so a factor of 0.8 shortens reloading, which the face
            // shows as the gain -20%.
            gun.reloadTime *= 0.8f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Damage", "+120%"),
            Stat(true, "Bullet Speed", "+50%"),
            Stat(true, "Move Speed", "+25%"),
            Stat(true, "Reload Time", "-20%")
        };
    }

    public class FriezaGoldenEmperor : AnimeCardBase
    {
        protected override string GetTitle() => "Frieza: Golden Emperor";
        protected override string GetDescription() => "Radiant golden transformation with precision Death Beams and cold imperial cruelty.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // These four factors are all applied by multiplication in Pick, so their order here
            // has no effect on the result.
            gun.damage *= 1.6f;
            gun.projectileSpeed *= 1.8f;
            // A factor of 0.7 shortens the delay between shots and is shown as Attack Speed +30%,
            // the reverse of the cards that raise attackSpeed above 1.
            gun.attackSpeed *= 0.7f;
            statModifiers.movementSpeed *= 1.2f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Damage", "+60%"),
            Stat(true, "Bullet Speed", "+80%"),
            Stat(true, "Attack Speed", "+30%"),
            Stat(true, "Move Speed", "+20%")
        };
    }

    public class FriezaBlackDestroyer : AnimeCardBase
    {
        protected override string GetTitle() => "Frieza: Black Destroyer";
        protected override string GetDescription() => "Beyond divine comprehension; one single punch shatters gods and reality.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Damage 2.5 is shown as +150% and knockback 3.0 as +200%; two copies give a damage
            // factor of 6.25.
            gun.damage *= 2.5f;
            gun.knockback *= 3.0f;
            // 1.4 lengthens the delay between shots by 40%, which the face lists as a drawback.
            gun.attackSpeed *= 1.4f;
            statModifiers.health *= 1.3f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Damage", "+150%"),
            Stat(true, "Knockback", "+200%"),
            Stat(true, "Health", "+30%"),
            Stat(false, "Attack Delay", "+40%")
        };
    }

    public class CellSolarKamehameha : AnimeCardBase
    {
        protected override string GetTitle() => "Cell: Solar Kamehameha";
        protected override string GetDescription() => "Planet-obliterating solar ki wave charging the ultimate perfection.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Damage 2.1 shows as +110% and size 2.0 as +100%.
            gun.damage *= 2.1f;
            gun.size *= 2.0f;
            gun.projectileSpeed *= 1.3f;
            // A factor of 1.25 lengthens reloading, so the face shows it as the drawback +25%.
            gun.reloadTime *= 1.25f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Damage", "+110%"),
            Stat(true, "Bullet Size", "+100%"),
            Stat(true, "Bullet Speed", "+30%"),
            Stat(false, "Reload Time", "+25%")
        };
    }

    public class CellNamekianRegen : AnimeCardBase
    {
        protected override string GetTitle() => "Cell: Bio Regeneration";
        protected override string GetDescription() => "Regenerate from a single cell; increases total health and resilience.";
        /// <summary>
        /// Uncommon, as are three other cards here; every other card in this group is Rare.
        /// </summary>
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Pick applies 1.75 to current and max health alike, so a full player stays full and
            // 100 of 100 becomes 175 of 175.
            statModifiers.health *= 1.75f;
            // 0.95 slows movement by 5%; because copies compound, two copies leave a factor of
            // 0.9025, not 0.9.
            statModifiers.movementSpeed *= 0.95f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Health", "+75%"),
            Stat(false, "Move Speed", "-5%")
        };
    }

    public class MajinBuuTransfigure : AnimeCardBase
    {
        protected override string GetTitle() => "Buu: Chocolate Transfigure";
        protected override string GetDescription() => "Turn incoming bullets sweet and squishy with chaotic bubble bounces.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.MagicPink;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // reflects is a count, so it is added rather than scaled; Pick adds it to the player's
            // bounces, and three copies give nine more.
            gun.reflects += 3;
            gun.damage *= 1.3f;
            // Size 1.4 shows as +40%; the bullet size and the added bounces apply independently in
            // Pick.
            gun.size *= 1.4f;
            statModifiers.health *= 1.25f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Bounces", "+3"),
            Stat(true, "Damage", "+30%"),
            Stat(true, "Bullet Size", "+40%"),
            Stat(true, "Health", "+25%")
        };
    }

    public class VegitoSpiritExcalibur : AnimeCardBase
    {
        protected override string GetTitle() => "Vegito: Spirit Excalibur";
        protected override string GetDescription() => "Condense ki into a giant piercing energy blade that impales foes from afar.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Damage 1.8, speed 1.6 and size 1.5 are shown as +80%, +60% and +50%.
            gun.damage *= 1.8f;
            gun.projectileSpeed *= 1.6f;
            // Adds one bounce to the card's count, which Pick then adds to the player's bounces.
            gun.reflects++;
            gun.size *= 1.5f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Damage", "+80%"),
            Stat(true, "Bullet Speed", "+60%"),
            Stat(true, "Bullet Size", "+50%")
        };
    }

    public class GogetaSoulCleanser : AnimeCardBase
    {
        protected override string GetTitle() => "Gogeta: Stardust Breaker";
        protected override string GetDescription() => "Rainbow glitter sphere that disintegrates evil matter into sparkling dust.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Damage 2.3 appears on the face as +130%.
            gun.damage *= 2.3f;
            // This assigns rather than scales: the card's bulletDamageMultiplier becomes 1.2
            // whatever it held before, and Pick then multiplies the player's multiplier by 1.2 for
            // each copy, so two copies give 1.44.
            gun.bulletDamageMultiplier = 1.2f;
            // 0.85 shortens the delay between shots and is shown as Attack Speed +15%.
            gun.attackSpeed *= 0.85f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Damage", "+130%"),
            Stat(true, "Attack Speed", "+15%")
        };
    }

    public class OrangePiccoloPride : AnimeCardBase
    {
        protected override string GetTitle() => "Piccolo: Orange Form";
        protected override string GetDescription() => "Dragon God unlocked potential giving an imposing giant orange stature.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Pick applies 2.0 to current and max health, so 100 of 100 becomes 200 of 200, and a
            // damaged player at 40 of 100 becomes 80 of 200.
            statModifiers.health *= 2.0f;
            gun.knockback *= 2.0f;
            // A factor of 0.9 slows movement and so appears as the drawback -10%.
            statModifiers.movementSpeed *= 0.9f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Health", "+100%"),
            Stat(true, "Knockback", "+100%"),
            Stat(false, "Move Speed", "-10%")
        };
    }

    public class BeerusHakaiSphere : AnimeCardBase
    {
        protected override string GetTitle() => "Beerus: Hakai Cataclysm";
        protected override string GetDescription() => "God of Destruction sphere that erases whatever it contacts from reality.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Damage 2.4, size 2.2 and knockback 3.0 appear as +140%, +120% and +200%.
            gun.damage *= 2.4f;
            gun.size *= 2.2f;
            // 0.8 makes bullets slower, so the face lists it as the drawback -20% rather than a
            // gain.
            gun.projectileSpeed *= 0.8f;
            gun.knockback *= 3.0f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Damage", "+140%"),
            Stat(true, "Bullet Size", "+120%"),
            Stat(true, "Knockback", "+200%"),
            Stat(false, "Bullet Speed", "-20%")
        };
    }

    public class WhisAngelicInstinct : AnimeCardBase
    {
        protected override string GetTitle() => "Whis: Angelic Evasion";
        protected override string GetDescription() => "Effortless cosmic evasion allowing smooth steps around any mortal projectile.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Movement 1.4 is shown as +40%; Pick multiplies the player's movementSpeed by it.
            statModifiers.movementSpeed *= 1.4f;
            // Pick multiplies the player's block cooldown multiplier by 0.7 for each copy, so one
            // copy cuts it by 30% and two copies leave 0.49.
            block.cdMultiplier *= 0.7f;
            // numberOfJumps is a count that Pick adds to the player's, so each copy grants two
            // more jumps.
            statModifiers.numberOfJumps += 2;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Move Speed", "+40%"),
            Stat(true, "Block Cooldown", "-30%"),
            Stat(true, "Jumps", "+2")
        };
    }

    public class HitTimeSkipStrike : AnimeCardBase
    {
        protected override string GetTitle() => "Hit: Time-Skip Tremor";
        protected override string GetDescription() => "Skip tenths of a second into the future to strike lethal vitals unexpectedly.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.5f;
            gun.projectileSpeed *= 1.7f;
            // These three factors are all applied by Pick; the component added below is separate
            // from them.
            statModifiers.movementSpeed *= 1.2f;
        }

        /// <summary>
        /// Adds a new TimeErasureEffect component to the player's object each time it runs, so a
        /// player holding two copies carries two instances.
        /// </summary>
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<TimeErasureEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // GetComponent returns the first instance found, or null if none is present; only that
            // one is destroyed, so with several copies each removal takes away just one.
            var eff = player.gameObject.GetComponent<TimeErasureEffect>();
            // DestroyImmediate removes the component at once instead of at the end of the frame,
            // so a GetComponent call made right after no longer finds it.
            if (eff != null) UnityEngine.Object.DestroyImmediate(eff);
        }

        /// <summary>
        /// The Ability line is plain face text; nothing in GetStats connects it to the component
        /// that ApplyCardEffect adds.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Damage", "+50%"),
            Stat(true, "Bullet Speed", "+70%"),
            Stat(true, "Move Speed", "+20%"),
            Stat(true, "Ability", "Time-Skip Dash on Block")
        };
    }

    public class TrunksHopeSword : AnimeCardBase
    {
        protected override string GetTitle() => "Trunks: Sword of Hope";
        protected override string GetDescription() => "Gathers the hopes of humanity into a giant glowing blue claymore.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.8f;
            gun.size *= 1.7f;
            statModifiers.health *= 1.35f;
            statModifiers.movementSpeed *= 1.15f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Damage", "+80%"),
            Stat(true, "Bullet Size", "+70%"),
            Stat(true, "Health", "+35%"),
            Stat(true, "Move Speed", "+15%")
        };
    }

    // ==========================================
    // FATE/STAY NIGHT
    // ==========================================

    public class GilgameshGateOfBabylonRain : AnimeCardBase
    {
        protected override string GetTitle() => "Gilgamesh: King's Treasury";
        protected override string GetDescription() => "Open the golden vaults of Babylon; an endless barrage of noble phantasms.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // numberOfProjectiles is a count that Pick adds to the player's, so each copy fires
            // five more bullets per shot.
            gun.numberOfProjectiles += 5;
            // Pick adds this to the player's ammo and keeps the result at least 1, so a player
            // with 3 rounds goes to 11.
            gun.ammo += 8;
            gun.damage *= 1.35f;
            // 0.8 shortens reloading, shown on the face as -20%.
            gun.reloadTime *= 0.8f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Extra Projectiles", "+5"),
            Stat(true, "Max Ammo", "+8"),
            Stat(true, "Damage", "+35%"),
            Stat(true, "Reload Time", "-20%")
        };
    }

    public class GilgameshEnumaElishVoid : AnimeCardBase
    {
        protected override string GetTitle() => "Gilgamesh: Star of Creation";
        protected override string GetDescription() => "The Star of Creation that Split Heaven and Earth; reality tears apart in red spirals.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Damage 2.6 appears as +160%; two copies give a factor of 6.76.
            gun.damage *= 2.6f;
            gun.size *= 2.2f;
            gun.knockback *= 3.0f;
            // 1.4 lengthens the delay between shots, hence the drawback line Attack Delay +40%.
            gun.attackSpeed *= 1.4f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Each call adds another IAmAtomicEffect component to the player's object, with one
            // instance for each copy held.
            player.gameObject.AddComponent<IAmAtomicEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Finds the first IAmAtomicEffect, or null if none is left, and destroys only that
            // one, so each removal undoes a single ApplyCardEffect call.
            var eff = player.gameObject.GetComponent<IAmAtomicEffect>();
            if (eff != null) UnityEngine.Object.DestroyImmediate(eff);
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Damage", "+160%"),
            Stat(true, "Bullet Size", "+120%"),
            Stat(true, "Knockback", "+200%"),
            Stat(false, "Attack Delay", "+40%")
        };
    }

    public class SaberExcaliburSwordOfLight : AnimeCardBase
    {
        protected override string GetTitle() => "Artoria: Excalibur Holy Light";
        protected override string GetDescription() => "The Sword of Promised Victory gathering the crystallized wishes of mankind.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Damage 2.1, speed 1.7 and size 1.7 are shown as +110%, +70% and +70%.
            gun.damage *= 2.1f;
            gun.projectileSpeed *= 1.7f;
            gun.size *= 1.7f;
            // Pick applies 1.35 to current and max health, so 100 of 100 becomes 135 of 135.
            statModifiers.health *= 1.35f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Damage", "+110%"),
            Stat(true, "Bullet Speed", "+70%"),
            Stat(true, "Bullet Size", "+70%"),
            Stat(true, "Health", "+35%")
        };
    }

    public class ArcherUnlimitedBladeWorksChant : AnimeCardBase
    {
        protected override string GetTitle() => "Archer: Hill of Infinite Blades";
        protected override string GetDescription() => "'I am the bone of my sword.' Replaces reality with an infinite hill of forged blades.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Pick adds four to the player's projectiles per shot for each copy.
            gun.numberOfProjectiles += 4;
            // 0.7 shortens the delay between shots and is shown as Attack Speed +30%.
            gun.attackSpeed *= 0.7f;
            gun.damage *= 1.45f;
            // Added to the player's ammo, with Pick keeping at least one round in the magazine.
            gun.ammo += 6;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Extra Projectiles", "+4"),
            Stat(true, "Attack Speed", "+30%"),
            Stat(true, "Damage", "+45%"),
            Stat(true, "Max Ammo", "+6")
        };
    }

    public class CuChulainnGaeBolgPiercing : AnimeCardBase
    {
        protected override string GetTitle() => "Cu Chulainn: Gae Bolg";
        protected override string GetDescription() => "Reverses causality: the spear has already pierced the heart before it was thrown.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.9f;
            // Speed 2.0 is shown as +100%; two copies quadruple bullet speed.
            gun.projectileSpeed *= 2.0f;
            // This is the same reflects count that another card shows as Bounces; the face label
            // here is Reflects.
            gun.reflects += 1;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Damage", "+90%"),
            Stat(true, "Bullet Speed", "+100%"),
            Stat(true, "Reflects", "+1")
        };
    }

    public class KarnaVasaviShaktiSun : AnimeCardBase
    {
        protected override string GetTitle() => "Karna: Vasavi Shakti";
        protected override string GetDescription() => "O Sun, Abide to Oblivion! Strips golden armor to cast a divine solar stake.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Damage 2.4, size 1.8 and speed 1.4 appear as +140%, +80% and +40%.
            gun.damage *= 2.4f;
            gun.size *= 1.8f;
            gun.projectileSpeed *= 1.4f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Damage", "+140%"),
            Stat(true, "Bullet Size", "+80%"),
            Stat(true, "Bullet Speed", "+40%")
        };
    }

    public class AlexanderIonioiHetairoiArmy : AnimeCardBase
    {
        protected override string GetTitle() => "Alexander: Ionioi Hetairoi";
        protected override string GetDescription() => "Summons tens of thousands of loyal Macedonian conquerors upon scorching desert sands.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Adds three to the player's projectile count through Pick.
            gun.numberOfProjectiles += 3;
            // Pick applies 1.6 to current and max health, so 100 of 100 becomes 160 of 160.
            statModifiers.health *= 1.6f;
            gun.knockback *= 2.0f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Extra Projectiles", "+3"),
            Stat(true, "Health", "+60%"),
            Stat(true, "Knockback", "+100%")
        };
    }

    public class BerserkerGodHandTwelve : AnimeCardBase
    {
        protected override string GetTitle() => "Heracles: Twelve Labors";
        protected override string GetDescription() => "God Hand: blessed with multiple lives, resurrecting stronger after each death.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // respawns is a count that Pick adds to the player's, so each copy grants two more.
            statModifiers.respawns += 2;
            // Health 1.5 applies to current and max health alike, so 100 of 100 becomes 150 of
            // 150.
            statModifiers.health *= 1.5f;
            gun.damage *= 1.4f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Respawns", "+2"),
            Stat(true, "Health", "+50%"),
            Stat(true, "Damage", "+40%")
        };
    }

    public class MedusaBellerophonPegasus : AnimeCardBase
    {
        protected override string GetTitle() => "Medusa: Bellerophon";
        protected override string GetDescription() => "Mounts the divine winged Pegasus, charging across the sky with blinding comet speed.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Movement 1.6 is shown as +60%; combined with another 1.65 movement card, the product
            // is 2.64.
            statModifiers.movementSpeed *= 1.6f;
            // Pick adds three to the player's jump count for each copy.
            statModifiers.numberOfJumps += 3;
            // Knockback 2.2 is shown as +120%.
            gun.knockback *= 2.2f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Move Speed", "+60%"),
            Stat(true, "Jumps", "+3"),
            Stat(true, "Knockback", "+120%")
        };
    }

    public class MorganRhongomyniadSpear : AnimeCardBase
    {
        protected override string GetTitle() => "Morgan: Rhongomyniad Spires";
        protected override string GetDescription() => "High Queen of the Fae summons twelve celestial spires to bombard the world.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.0f;
            // Adds two projectiles per shot, added into the player's count by Pick.
            gun.numberOfProjectiles += 2;
            // Size 1.6 is shown as +60% on the face.
            gun.size *= 1.6f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Damage", "+100%"),
            Stat(true, "Extra Projectiles", "+2"),
            Stat(true, "Bullet Size", "+60%")
        };
    }

    public class ShinraKusakabeDevilFootprints : AnimeCardBase
    {
        protected override string GetTitle() => "Shinra: Devil Footprints";
        protected override string GetDescription() => "Blazing plasma jets from the soles of your feet allow superluminal kick propulsion.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Movement 1.65 appears as +65% and damage 1.8 as +80%.
            statModifiers.movementSpeed *= 1.65f;
            gun.damage *= 1.8f;
            // Each copy adds three jumps through Pick's addition.
            statModifiers.numberOfJumps += 3;
            // Knockback 2.2 appears as +120%, the same factor the winged-mount card uses.
            gun.knockback *= 2.2f;
        }

        protected override CardInfoStat[] GetStats() => new[]
        {
            Stat(true, "Move Speed", "+65%"),
            Stat(true, "Damage", "+80%"),
            Stat(true, "Jumps", "+3"),
            Stat(true, "Knockback", "+120%")
        };
    }
}
