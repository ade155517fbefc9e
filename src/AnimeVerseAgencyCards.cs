/*
 * Defines a set of cards, each derived from AnimeCardBase, that change a player's gun, movement,
 * health and block through the UnboundLib card types. Each class returns its title, description,
 * rarity and theme colour from overrides. In SetupStats it writes multipliers or additive bonuses
 * onto the Gun, CharacterStatModifiers and Block it is passed. GetStats then builds matching
 * display rows with the base class's Stat helper. Two cards, DanteGravitySingularity and
 * ControlDevilBang, also attach an AlmightyPushEffect component to the player's GameObject when
 * applied and destroy one such component when removed. The classes hold no fields and share no
 * state with each other.
 */
using System;
using System.Linq;
using UnboundLib;
using UnboundLib.Cards;
using UnityEngine;
using AnimeCards;

namespace AnimeCards.Cards
{
    /// <summary>
    /// Rare red card that scales four stats at once. Each multiplier matches its GetStats row: a
    /// damage factor of 2.0 is shown as +100%, and a health factor of 1.4 as +40%.
    /// </summary>
    public class MereoleonaHellfireIncarnate : AnimeCardBase
    {
        protected override string GetTitle() => "Mereoleona: Hellfire Incarnate";
        protected override string GetDescription() => "Bathe in volcanic mana skin and roar with unbridled blazing predator fury.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Every field here is multiplied, not assigned, so the result depends on the value the
            // passed object already holds. A base damage of 50, for example, becomes 100.
            gun.damage *= 2.0f;
            // In these cards attackSpeed acts as a delay. A factor of 0.7 is listed as +30% Attack
            // Speed, while ZarakiMeteoricCleaver's 1.45 is listed as a +45% Attack Delay cost.
            gun.attackSpeed *= 0.7f;
            statModifiers.movementSpeed *= 1.3f;
            statModifiers.health *= 1.4f;
        }

        /// <summary>
        /// These rows are display text only and are not computed from SetupStats. A factor changed
        /// there must be matched here by hand.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+100%"),
            Stat(true, "Attack Speed", "+30%"),
            Stat(true, "Move Speed", "+30%"),
            Stat(true, "Health", "+40%")
        };
    }

    /// <summary>
    /// Uncommon red card that pairs bigger bullets and doubled knockback with extra damage and
    /// health. The name players see comes from GetTitle, which differs from the class name.
    /// </summary>
    public class FuegoleonSalamanderClaw : AnimeCardBase
    {
        protected override string GetTitle() => "Fuegoleon: Salamander Spirit";
        protected override string GetDescription() => "The Fire Spirit Salamander manifests molten claws to incinerate all foes.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.7f;
            // A size factor of 1.6 makes bullets 60% larger, which matches the Bullet Size +60%
            // row.
            gun.size *= 1.6f;
            // Knockback is doubled. A factor of 2.0 appears as +100%, the same as damage on the
            // card above.
            gun.knockback *= 2.0f;
            statModifiers.health *= 1.35f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+70%"),
            Stat(true, "Bullet Size", "+60%"),
            Stat(true, "Knockback", "+100%"),
            Stat(true, "Health", "+35%")
        };
    }

    /// <summary>
    /// Rare yellow card built around bullet speed. It doubles projectile speed and adds damage and
    /// a shorter attack delay.
    /// </summary>
    public class LumiereFirstWizardKing : AnimeCardBase
    {
        protected override string GetTitle() => "Lumiere: Light Magic Archon";
        protected override string GetDescription() => "Light particle swords travelling with pure optical speed and divine luminescence.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.projectileSpeed *= 2.0f;
            gun.damage *= 1.7f;
            // A factor of 0.75 cuts the delay by a quarter, so it is listed as +25% Attack Speed.
            gun.attackSpeed *= 0.75f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Bullet Speed", "+100%"),
            Stat(true, "Damage", "+70%"),
            Stat(true, "Attack Speed", "+25%")
        };
    }

    /// <summary>
    /// Uncommon yellow card mixing an additive projectile bonus with two multipliers.
    /// </summary>
    public class LichtSwordMagicCreation : AnimeCardBase
    {
        protected override string GetTitle() => "Licht: Origin Sword Creation";
        protected override string GetDescription() => "Summon countless flying light blades that rain judgment from above.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Unlike most fields in this file, numberOfProjectiles is raised by a fixed amount
            // instead of scaled. The count grows by three whatever it was, so 1 becomes 4.
            gun.numberOfProjectiles += 3;
            gun.attackSpeed *= 0.8f;
            // A factor of 1.4 gives +40% bullet speed, the value shown in the Bullet Speed row.
            gun.projectileSpeed *= 1.4f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Extra Projectiles", "+3"),
            Stat(true, "Attack Speed", "+20%"),
            Stat(true, "Bullet Speed", "+40%")
        };
    }

    /// <summary>
    /// Uncommon purple card that combines stat multipliers with a runtime component. SetupStats
    /// sets the numbers, while ApplyCardEffect and RemoveCardEffect manage the AlmightyPushEffect
    /// on the player.
    /// </summary>
    public class DanteGravitySingularity : AnimeCardBase
    {
        protected override string GetTitle() => "Dante: Gravity Singularity";
        protected override string GetDescription() => "Distort gravitational fields to crush incoming bullets and flatten the earth.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.size *= 1.8f;
            // A factor of 2.5 is shown as +150% knockback, since the gain is the factor minus one.
            gun.knockback *= 2.5f;
            statModifiers.health *= 1.45f;
        }

        /// <summary>
        /// Each call adds a new AlmightyPushEffect, even if the player already has one. Taking this
        /// card twice, or together with ControlDevilBang, leaves several components on the same
        /// object.
        /// </summary>
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // The component goes on the player's own GameObject, so it stays there until
            // RemoveCardEffect destroys it or the object itself is destroyed.
            player.gameObject.AddComponent<AlmightyPushEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // GetComponent returns a single match, so when several AlmightyPushEffect components
            // are attached, each call removes at most one of them.
            AlmightyPushEffect effect = player.gameObject.GetComponent<AlmightyPushEffect>();
            // The null check covers the case where the component is already gone.
            // DestroyImmediate removes it at once, not at the end of the frame.
            if (effect != null) UnityEngine.Object.DestroyImmediate(effect);
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Bullet Size", "+80%"),
            Stat(true, "Knockback", "+150%"),
            Stat(true, "Health", "+45%")
        };
    }

    /// <summary>
    /// Rare purple card that combines the second-highest damage factor in this file with health and
    /// a shorter block cooldown.
    /// </summary>
    public class YhwachTheAlmighty : AnimeCardBase
    {
        protected override string GetTitle() => "Yhwach: The Almighty";
        protected override string GetDescription() => "See all possible futures and rewrite reality so no shot can take your life.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.2f;
            statModifiers.health *= 1.45f;
            // cdMultiplier scales the block cooldown. A factor of 0.75 shortens it by a quarter,
            // so the row reads -25%, and unlike the other rows it is shown as a minus while still
            // marked as a gain.
            block.cdMultiplier *= 0.75f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+120%"),
            Stat(true, "Health", "+45%"),
            Stat(true, "Block Cooldown", "-25%")
        };
    }

    /// <summary>
    /// Rare green card that trades a slower reload for large damage, size and speed gains.
    /// </summary>
    public class UlquiorraLanzaSpear : AnimeCardBase
    {
        protected override string GetTitle() => "Ulquiorra: Lanza del Relampago";
        protected override string GetDescription() => "Javelin of green spiritual lightning creating nuclear mushroom explosions.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A damage factor of 2.5 is shown as +150%.
            gun.damage *= 2.5f;
            gun.size *= 2.0f;
            gun.projectileSpeed *= 1.4f;
            // A factor of 1.35 lengthens the reload, so it is the card's only cost. Its row is the
            // one built with false.
            gun.reloadTime *= 1.35f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+150%"),
            Stat(true, "Bullet Size", "+100%"),
            Stat(true, "Bullet Speed", "+40%"),
            Stat(false, "Reload Time", "+35%")
        };
    }

    /// <summary>
    /// Rare blue card that adds projectiles and scales damage and bullet speed.
    /// </summary>
    public class GrimmjowDesgarronClaws : AnimeCardBase
    {
        protected override string GetTitle() => "Grimmjow: Desgarron Claws";
        protected override string GetDescription() => "Panther king releases 10 towering blue reishi blades from fingertips.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Two projectiles are added, not multiplied, so the bonus stays the same whatever
            // count the gun already has.
            gun.numberOfProjectiles += 2;
            gun.damage *= 1.5f;
            gun.projectileSpeed *= 1.5f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Projectiles", "+2"),
            Stat(true, "Damage", "+50%"),
            Stat(true, "Bullet Speed", "+50%")
        };
    }

    /// <summary>
    /// Rare blue card that adds damage and bullet speed and shortens the block cooldown.
    /// </summary>
    public class ToshiroFlashFreeze : AnimeCardBase
    {
        protected override string GetTitle() => "Toshiro: Four Seconds Freeze";
        protected override string GetDescription() => "Ice flower blooms completely; all matter within range freezes in four seconds.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.6f;
            gun.projectileSpeed *= 1.6f;
            // A factor of 0.8 shortens the block cooldown by a fifth, shown as -20%.
            block.cdMultiplier *= 0.8f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+60%"),
            Stat(true, "Bullet Speed", "+60%"),
            Stat(true, "Block Cooldown", "-20%")
        };
    }

    /// <summary>
    /// Rare white card that carries the largest bullet-speed factor in this file.
    /// </summary>
    public class GinSoundSpeedSpear : AnimeCardBase
    {
        protected override string GetTitle() => "Gin: Kamishini no Yari";
        protected override string GetDescription() => "Extend blade at 500 times the speed of sound with deadly internal poison dust.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A factor of 2.5 is listed as +150% Bullet Speed.
            gun.projectileSpeed *= 2.5f;
            gun.damage *= 1.7f;
            gun.attackSpeed *= 0.8f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Bullet Speed", "+150%"),
            Stat(true, "Damage", "+70%"),
            Stat(true, "Attack Speed", "+20%")
        };
    }

    /// <summary>
    /// Rare purple card that combines two multipliers with an additive bounce bonus.
    /// </summary>
    public class ShunsuiShadowKaten : AnimeCardBase
    {
        protected override string GetTitle() => "Shunsui: Karamatsu Shinju";
        protected override string GetDescription() => "Theater of shared wounds and suffocating black abyssal ocean waters.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.8f;
            statModifiers.health *= 1.35f;
            // reflects is an added count, not a factor. Its row calls it Bounces, and +2 means two
            // more bounces on top of the existing number.
            gun.reflects += 2;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+80%"),
            Stat(true, "Health", "+35%"),
            Stat(true, "Bounces", "+2")
        };
    }

    /// <summary>
    /// Rare white card made only of multipliers: damage, bullet size and health.
    /// </summary>
    public class RukiaHakkaWhiteMist : AnimeCardBase
    {
        protected override string GetTitle() => "Rukia: White Mist Bankai";
        protected override string GetDescription() => "Pristine white silk robe bringing surrounding temperature to absolute zero.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A factor of 1.9 gives +90% damage, and the 1.7 size factor on the next line gives
            // +70%.
            gun.damage *= 1.9f;
            gun.size *= 1.7f;
            statModifiers.health *= 1.25f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+90%"),
            Stat(true, "Bullet Size", "+70%"),
            Stat(true, "Health", "+25%")
        };
    }

    /// <summary>
    /// Uncommon red card whose two additive bounces sit between three multipliers.
    /// </summary>
    public class RenjiBoneSerpent : AnimeCardBase
    {
        protected override string GetTitle() => "Renji: Soo Zabimaru";
        protected override string GetDescription() => "Coiled bone snake tail striking with heavy serpentine crushing fangs.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.5f;
            gun.size *= 1.5f;
            gun.reflects += 2;
            // A knockback factor of 1.8 is shown as +80%.
            gun.knockback *= 1.8f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+50%"),
            Stat(true, "Bullet Size", "+50%"),
            Stat(true, "Bounces", "+2"),
            Stat(true, "Knockback", "+80%")
        };
    }

    /// <summary>
    /// Uncommon purple card spread across damage, movement and block cooldown.
    /// </summary>
    public class ShinjiInversionAroma : AnimeCardBase
    {
        protected override string GetTitle() => "Shinji: Sakanade Inversion";
        protected override string GetDescription() => "Spinning fluted ring reverses visual and physical directions for foes.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.3f;
            // statModifiers.movementSpeed is scaled by 1.3, shown as +30% Move Speed.
            statModifiers.movementSpeed *= 1.3f;
            block.cdMultiplier *= 0.8f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+30%"),
            Stat(true, "Move Speed", "+30%"),
            Stat(true, "Block Cooldown", "-20%")
        };
    }

    /// <summary>
    /// Rare yellow card that leaves damage unchanged and speeds up movement, firing and reloading
    /// instead.
    /// </summary>
    public class YoruichiGoddessShunko : AnimeCardBase
    {
        protected override string GetTitle() => "Yoruichi: Raiju Shunko";
        protected override string GetDescription() => "Thunder Beast form granting wild feline agility and crackling lightning speed.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.6f;
            // This is the smallest attackSpeed factor in the file. At 0.6 the delay drops by 40%,
            // which is listed as +40% Attack Speed.
            gun.attackSpeed *= 0.6f;
            // A factor of 0.65 shortens the reload time by 35%. The row shows this as +35% Reload
            // Speed, not as a time change.
            gun.reloadTime *= 0.65f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Move Speed", "+60%"),
            Stat(true, "Attack Speed", "+40%"),
            Stat(true, "Reload Speed", "+35%")
        };
    }

    /// <summary>
    /// Rare red card with the largest health factor in this file.
    /// </summary>
    public class KisukeRestructureBankai : AnimeCardBase
    {
        protected override string GetTitle() => "Kisuke: Kannonbiraki Benihime";
        protected override string GetDescription() => "Giant dissecting goddess stitches broken body tissue back to perfection.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A factor of 1.8 raises health by 80%, so a health value of 100 becomes 180.
            statModifiers.health *= 1.8f;
            gun.damage *= 1.4f;
            block.cdMultiplier *= 0.75f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Health", "+80%"),
            Stat(true, "Damage", "+40%"),
            Stat(true, "Block Cooldown", "-25%")
        };
    }

    /// <summary>
    /// Uncommon purple card that combines damage and size multipliers with two extra bounces.
    /// </summary>
    public class MayuriGoldenPoison : AnimeCardBase
    {
        protected override string GetTitle() => "Mayuri: Konjiki Ashisogi Jizo";
        protected override string GetDescription() => "Giant demonic baby caterpillar exhaling lethal purple poison clouds.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.45f;
            gun.size *= 1.6f;
            // Two bounces are added to reflects, the same bonus that ShunsuiShadowKaten and
            // RenjiBoneSerpent give.
            gun.reflects += 2;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+45%"),
            Stat(true, "Bullet Size", "+60%"),
            Stat(true, "Bounces", "+2")
        };
    }

    /// <summary>
    /// Rare red card with the highest damage and size factors in this file, paid for with a longer
    /// attack delay.
    /// </summary>
    public class ZarakiMeteoricCleaver : AnimeCardBase
    {
        protected override string GetTitle() => "Zaraki: Nozarashi Meteor";
        protected override string GetDescription() => "Colossal cleaver axe that cleaves falling meteors cleanly in half.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.6f;
            gun.size *= 2.5f;
            // Knockback is tripled. A factor of 3.0 is shown as +200%, the same value
            // ControlDevilBang uses.
            gun.knockback *= 3.0f;
            // A factor above 1 lengthens the delay between shots, so the row names it Attack Delay
            // and builds it with false.
            gun.attackSpeed *= 1.45f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+160%"),
            Stat(true, "Bullet Size", "+150%"),
            Stat(true, "Knockback", "+200%"),
            Stat(false, "Attack Delay", "+45%")
        };
    }

    /// <summary>
    /// Rare pink card, and the only card here that lowers health.
    /// </summary>
    public class ByakuyaSenkeiCourt : AnimeCardBase
    {
        protected override string GetTitle() => "Byakuya: Senkei Arena";
        protected override string GetDescription() => "Abandons defense to manifest thousands of glowing pink execution blades.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.MagicPink;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.0f;
            // Two projectiles are added on top of a doubled damage factor.
            gun.numberOfProjectiles += 2;
            gun.attackSpeed *= 0.8f;
            // A factor of 0.9 removes a tenth of health. Its row reads -10% and is built with
            // false because it is a cost.
            statModifiers.health *= 0.9f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+100%"),
            Stat(true, "Projectiles", "+2"),
            Stat(true, "Attack Speed", "+20%"),
            Stat(false, "Health", "-10%")
        };
    }

    /// <summary>
    /// Rare red card in which every GetStats row is built with true.
    /// </summary>
    public class HeroOfHellPochita : AnimeCardBase
    {
        protected override string GetTitle() => "Pochita: Hero of Hell";
        protected override string GetDescription() => "The orange demon that devils fear most; erases concepts from existence.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Takes Yhwach's damage and health factors and Dante's knockback, adds a 0.75 attack
            // delay, and gives them all at once.
            gun.damage *= 2.2f;
            // A factor of 0.75 is listed as +25% Attack Speed, in line with the other delay
            // factors in this file.
            gun.attackSpeed *= 0.75f;
            gun.knockback *= 2.5f;
            statModifiers.health *= 1.45f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+120%"),
            Stat(true, "Attack Speed", "+25%"),
            Stat(true, "Knockback", "+150%"),
            Stat(true, "Health", "+45%")
        };
    }

    /// <summary>
    /// Rare red card that relies mostly on additive changes. Projectiles, spread and ammo are
    /// increased by fixed amounts, and only bullet speed is multiplied.
    /// </summary>
    public class GunDevilTwentyPercent : AnimeCardBase
    {
        protected override string GetTitle() => "Gun Devil: Bullet Storm";
        protected override string GetDescription() => "Shatters cities in seconds; every bullet flies with supersonic sniper velocity.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Five projectiles are added, the largest fixed projectile bonus in this file.
            gun.numberOfProjectiles += 5;
            gun.projectileSpeed *= 1.7f;
            // Spread is raised by adding 0.12, not by scaling. The row shows this as +12% and
            // marks it as a cost.
            gun.spread += 0.12f;
            // Six is added to ammo, which matches the Max Ammo +6 row.
            gun.ammo += 6;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Extra Projectiles", "+5"),
            Stat(true, "Bullet Speed", "+70%"),
            Stat(true, "Max Ammo", "+6"),
            Stat(false, "Spread", "+12%")
        };
    }

    /// <summary>
    /// Rare purple card that combines a high damage factor with larger bullets and faster movement.
    /// </summary>
    public class DarknessDevilCosmicFear : AnimeCardBase
    {
        protected override string GetTitle() => "Darkness Devil: Primordial Void";
        protected override string GetDescription() => "Astronauts halved in prayer; an ancient darkness that severing limbs instantly.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A damage factor of 2.4 is listed as +140%.
            gun.damage *= 2.4f;
            gun.size *= 1.9f;
            statModifiers.movementSpeed *= 1.25f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+140%"),
            Stat(true, "Bullet Size", "+90%"),
            Stat(true, "Move Speed", "+25%")
        };
    }

    /// <summary>
    /// Rare red card that adds the same AlmightyPushEffect component type as
    /// DanteGravitySingularity, besides its own multipliers.
    /// </summary>
    public class ControlDevilBang : AnimeCardBase
    {
        protected override string GetTitle() => "Makima: Force Bang";
        protected override string GetDescription() => "Finger pistol pointing into the void: 'Bang'. Leaves gaping circular craters.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.1f;
            gun.projectileSpeed *= 1.9f;
            // Knockback is tripled and shown as +200%.
            gun.knockback *= 3.0f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Each application adds another component, even if DanteGravitySingularity or an
            // earlier copy of this card already attached one.
            player.gameObject.AddComponent<AlmightyPushEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // The lookup is by component type alone, so this may remove a component that
            // DanteGravitySingularity added. One component is removed per call.
            AlmightyPushEffect effect = player.gameObject.GetComponent<AlmightyPushEffect>();
            if (effect != null) UnityEngine.Object.DestroyImmediate(effect);
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+110%"),
            Stat(true, "Bullet Speed", "+90%"),
            Stat(true, "Knockback", "+200%")
        };
    }

    /// <summary>
    /// Uncommon red card that mixes three multipliers with a fixed ammo bonus.
    /// </summary>
    public class WarDevilYoruWeapon : AnimeCardBase
    {
        protected override string GetTitle() => "Yoru: War Devil Arsenal";
        protected override string GetDescription() => "Turns anything owned into lethal spinal-cord swords and heavy heavy artillery.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.7f;
            gun.size *= 1.5f;
            // Four is added to ammo, shown as Max Ammo +4.
            gun.ammo += 4;
            gun.knockback *= 1.8f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+70%"),
            Stat(true, "Bullet Size", "+50%"),
            Stat(true, "Max Ammo", "+4"),
            Stat(true, "Knockback", "+80%")
        };
    }

    /// <summary>
    /// Uncommon red card that adds projectiles and scales damage and health.
    /// </summary>
    public class BloodDevilPowerPrimal : AnimeCardBase
    {
        protected override string GetTitle() => "Power: Blood Fiend Tempest";
        protected override string GetDescription() => "Manipulate rivers of crimson blood into thousand flying spears and hammers.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.6f;
            // Two extra projectiles are added, while damage and health are multiplied on the lines
            // around it.
            gun.numberOfProjectiles += 2;
            statModifiers.health *= 1.35f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+60%"),
            Stat(true, "Extra Projectiles", "+2"),
            Stat(true, "Health", "+35%")
        };
    }

    /// <summary>
    /// Uncommon yellow card led by its bullet-size factor.
    /// </summary>
    public class AkiKonFoxShrine : AnimeCardBase
    {
        protected override string GetTitle() => "Aki: Kon Fox Contract";
        protected override string GetDescription() => "Make the fox hand sign: the giant Fox Devil jaws emerge from the heavens.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // A factor of 2.2 makes bullets 120% larger, which matches the first GetStats row.
            gun.size *= 2.2f;
            gun.damage *= 1.65f;
            gun.knockback *= 2.0f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Bullet Size", "+120%"),
            Stat(true, "Damage", "+65%"),
            Stat(true, "Knockback", "+100%")
        };
    }
}
