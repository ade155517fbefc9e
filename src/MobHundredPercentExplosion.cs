/*
 * Defines a set of stat-boost cards, each a subclass of AnimeCardBase that supplies a title,
 * description, rarity and theme colour through small overrides. SetupStats changes the Gun,
 * CharacterStatModifiers and Block values handed to it, mostly by multiplying them by a factor and
 * sometimes by adding a count, so taking the same card again compounds factors and sums counts.
 * GetStats returns display rows whose text is written by hand to match those changes, so the two
 * must be edited together. Six cards also override ApplyCardEffect to add a component to the
 * player's GameObject, and RemoveCardEffect to destroy one component of that type. Of the four
 * component types used, RulersAuthorityEffect and IAmAtomicEffect are each added by two different
 * cards.
 */
using UnityEngine;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    /// <summary>
    /// Rare card that pairs four multiplicative boosts with an AlmightyPushEffect component. No
    /// other class here adds that component type, so only copies of this card put instances of it
    /// on the player.
    /// </summary>
    public class MobHundredPercentExplosion : AnimeCardBase
    {
        protected override string GetTitle() => "Mob: 100 Percent Courage";
        protected override string GetDescription() => "The emotional gauge hits 100%; an overwhelming rainbow aura of psychic force.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.MagicPink;

        /// <summary>
        /// Factors multiply into whatever value the gun already holds, so copies compound rather
        /// than add. Two copies give damage 2.2 × 2.2 = 4.84 times the starting value, not 3.4.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.2f;
            gun.size *= 1.9f;
            gun.knockback *= 2.5f;
            statModifiers.health *= 1.45f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // AddComponent attaches a fresh instance on every call, so a player holding two copies
            // carries two AlmightyPushEffect components at once.
            player.gameObject.AddComponent<AlmightyPushEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // GetComponent returns the first matching instance, not one tied to this card, so each
            // removal destroys exactly one. With two copies applied, two removals are needed to
            // clear them both.
            AlmightyPushEffect comp = player.gameObject.GetComponent<AlmightyPushEffect>();
            // Object.DestroyImmediate takes effect at once, so GetComponent no longer finds the
            // component.
            if (comp != null) UnityEngine.Object.DestroyImmediate(comp);
        }

        /// <summary>
        /// Each percentage is (factor − 1) × 100 taken from SetupStats: 2.2 gives +120%, 1.9 gives
        /// +90%, 2.5 gives +150% and 1.45 gives +45%. The strings are literals, so changing a
        /// factor above means editing its row here.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+120%"),
            Stat(true, "Bullet Size", "+90%"),
            Stat(true, "Knockback", "+150%"),
            Stat(true, "Health", "+45%")
        };
    }

    /// <summary>
    /// Rare card with the largest damage factor in the file (2.5). It pairs multiplicative boosts
    /// with an IAmAtomicEffect component.
    /// </summary>
    public class MobQuestionMarkRage : AnimeCardBase
    {
        protected override string GetTitle() => "Mob: ??? Percent Calamity";
        protected override string GetDescription() => "The subconscious awakens; absolute annihilation rends the earth and sky apart.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.5f;
            gun.size *= 2.2f;
            gun.knockback *= 3.0f;
            // A factor of 1.4 on movement speed is listed below as +40%, following the same
            // (factor − 1) × 100 rule as the gun rows.
            statModifiers.movementSpeed *= 1.4f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // FuukoIzumoUnluckMeteorFall adds this same component type, so a player holding both
            // cards has two IAmAtomicEffect instances side by side.
            player.gameObject.AddComponent<IAmAtomicEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Because two card types share IAmAtomicEffect, the instance found here may be one the
            // other card added. Exactly one instance is destroyed either way, so as long as each
            // add is matched by one removal, the count left equals the number of adding cards
            // still held. If none is found, the null check makes the call do nothing.
            IAmAtomicEffect comp = player.gameObject.GetComponent<IAmAtomicEffect>();
            if (comp != null) UnityEngine.Object.DestroyImmediate(comp);
        }

        /// <summary>
        /// Rows mirror SetupStats: 2.5 gives +150%, 2.2 gives +120%, 3.0 gives +200% and 1.4 gives
        /// +40%.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+150%"),
            Stat(true, "Bullet Size", "+120%"),
            Stat(true, "Knockback", "+200%"),
            Stat(true, "Move Speed", "+40%")
        };
    }

    /// <summary>
    /// Common stat-only card. It overrides neither ApplyCardEffect nor RemoveCardEffect, so it
    /// attaches no component.
    /// </summary>
    public class ReigenSpecialSaltSplash : AnimeCardBase
    {
        protected override string GetTitle() => "Reigen: Banishing Salt Storm";
        protected override string GetDescription() => "Hurls everyday table salt with dramatic confidence, miraculously confusing opponents.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The projectile count is added, not multiplied, so each copy adds a flat 4 whatever
            // the current count is. Two copies give +8.
            gun.numberOfProjectiles += 4;
            gun.knockback *= 1.8f;
            statModifiers.movementSpeed *= 1.3f;
        }

        /// <summary>
        /// Counts are shown as a plain "+4" rather than a percentage, because they come from
        /// addition instead of a factor.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Extra Projectiles", "+4"),
            Stat(true, "Knockback", "+80%"),
            Stat(true, "Move Speed", "+30%")
        };
    }

    /// <summary>
    /// Uncommon stat-only card mixing a movement factor, a damage factor and a flat jump bonus.
    /// </summary>
    public class TerukiHanazawaPyrokinesis : AnimeCardBase
    {
        protected override string GetTitle() => "Teru: Psychokinetic Mastery";
        protected override string GetDescription() => "Dazzling esper technique combining telekinesis, barriers, and aerial high kicks.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.4f;
            gun.damage *= 1.55f;
            // Jumps are added, so each copy adds 3 extra jumps on top of any the player already
            // has.
            statModifiers.numberOfJumps += 3;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Move Speed", "+40%"),
            Stat(true, "Damage", "+55%"),
            Stat(true, "Jumps", "+3")
        };
    }

    /// <summary>
    /// Uncommon card that adds RulersAuthorityEffect, the same component type
    /// MomoAyaseTelekineticHand adds.
    /// </summary>
    public class RitsuKageyamaAwakenedEsper : AnimeCardBase
    {
        protected override string GetTitle() => "Ritsu: Awakened Esper";
        protected override string GetDescription() => "Awakens dormant telekinetic aptitude to bend spoons and crush incoming threats.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.size *= 1.7f;
            gun.knockback *= 2.2f;
            statModifiers.health *= 1.35f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Each application adds its own RulersAuthorityEffect instance, even when this card or
            // MomoAyaseTelekineticHand already added one.
            player.gameObject.AddComponent<RulersAuthorityEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // GetComponent may return an instance that MomoAyaseTelekineticHand added rather than
            // the one added here. Only one instance is destroyed per call, which keeps the total
            // matched to the number of adding cards still applied.
            RulersAuthorityEffect comp = player.gameObject.GetComponent<RulersAuthorityEffect>();
            if (comp != null) UnityEngine.Object.DestroyImmediate(comp);
        }

        /// <summary>
        /// 1.7 gives +70%, 2.2 gives +120% and 1.35 gives +35%.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Bullet Size", "+70%"),
            Stat(true, "Knockback", "+120%"),
            Stat(true, "Health", "+35%")
        };
    }

    /// <summary>
    /// Rare stat-only card that combines two factors with a flat projectile bonus.
    /// </summary>
    public class ToichiroSuzukiEnergyAbsorption : AnimeCardBase
    {
        protected override string GetTitle() => "Toichiro: Energy Bombardment";
        protected override string GetDescription() => "Charges twenty years of accumulated psychic energy into destructive laser spheres.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.1f;
            // This adds two projectiles per copy, while the damage and size lines scale by
            // factors. Two copies give +4 projectiles but 2.1 × 2.1 = 4.41 times the damage.
            gun.numberOfProjectiles += 2;
            gun.size *= 1.7f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+110%"),
            Stat(true, "Extra Projectiles", "+2"),
            Stat(true, "Bullet Size", "+70%")
        };
    }

    /// <summary>
    /// Rare stat-only card with the largest movement-speed factor in the file (1.8).
    /// </summary>
    public class OkarunTurboGrannyDash : AnimeCardBase
    {
        protected override string GetTitle() => "Okarun: Turbo 100km Sprint";
        protected override string GetDescription() => "Curses fuse with Turbo Granny: rockets across terrain at 100 kilometers per hour!";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 1.8 is shown below as +80%. Two copies compound to 3.24 times the starting speed.
            statModifiers.movementSpeed *= 1.8f;
            gun.damage *= 1.7f;
            gun.knockback *= 2.4f;
            // This adds 3 jumps per copy, the same flat bonus TerukiHanazawaPyrokinesis gives.
            statModifiers.numberOfJumps += 3;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Move Speed", "+80%"),
            Stat(true, "Damage", "+70%"),
            Stat(true, "Knockback", "+140%"),
            Stat(true, "Jumps", "+3")
        };
    }

    /// <summary>
    /// Rare card that adds RulersAuthorityEffect, sharing that component type with
    /// RitsuKageyamaAwakenedEsper.
    /// </summary>
    public class MomoAyaseTelekineticHand : AnimeCardBase
    {
        protected override string GetTitle() => "Momo: Psychokinetic Aura Hand";
        protected override string GetDescription() => "Awakens colossal spiritual hands to grab bullets out of the sky and squeeze targets.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.MagicPink;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.size *= 1.9f;
            gun.damage *= 1.8f;
            gun.knockback *= 2.3f;
            statModifiers.health *= 1.35f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // The added instance has nothing marking it as belonging to this card. The only link
            // back is the type looked up on removal.
            player.gameObject.AddComponent<RulersAuthorityEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // The instance removed may be one RitsuKageyamaAwakenedEsper added. One instance goes
            // per call, so the count stays in step with the number of adding cards still held.
            RulersAuthorityEffect comp = player.gameObject.GetComponent<RulersAuthorityEffect>();
            if (comp != null) UnityEngine.Object.DestroyImmediate(comp);
        }

        /// <summary>
        /// 1.9 gives +90%, 1.8 gives +80%, 2.3 gives +130% and 1.35 gives +35%.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Bullet Size", "+90%"),
            Stat(true, "Damage", "+80%"),
            Stat(true, "Knockback", "+130%"),
            Stat(true, "Health", "+35%")
        };
    }

    /// <summary>
    /// Uncommon stat-only card that is the first here to touch the Block argument.
    /// </summary>
    public class AiraShiratoriAcrobaticSilky : AnimeCardBase
    {
        protected override string GetTitle() => "Aira: Acrobatic Silky Hair";
        protected override string GetDescription() => "Fused with Acrobatic Silky; massive prehensile hair shields and whips opponents.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.size *= 1.7f;
            statModifiers.health *= 1.55f;
            // The block cooldown multiplier is scaled by 0.8, which the stats list shows as −20%,
            // computed as (0.8 − 1) × 100. Two copies give 0.64, a 36% cut rather than 40%.
            block.cdMultiplier *= 0.8f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Bullet Size", "+70%"),
            Stat(true, "Health", "+55%"),
            Stat(true, "Block Cooldown", "-20%")
        };
    }

    /// <summary>
    /// Rare stat-only card with the largest knockback factor among the cards that add no component
    /// (2.7).
    /// </summary>
    public class JijiEvilGunDemonCursed : AnimeCardBase
    {
        protected override string GetTitle() => "Jiji: Evil Eye Water Cannon";
        protected override string GetDescription() => "The Evil Eye takes over; soccer ball cursed water blasts with demonic speed and power.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.2f;
            gun.knockback *= 2.7f;
            statModifiers.movementSpeed *= 1.4f;
        }

        /// <summary>
        /// 2.2 gives +120%, 2.7 gives +170% and 1.4 gives +40%.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+120%"),
            Stat(true, "Knockback", "+170%"),
            Stat(true, "Move Speed", "+40%")
        };
    }

    /// <summary>
    /// Uncommon stat-only card that mixes a movement factor, a flat jump bonus and an attack-speed
    /// factor below 1.
    /// </summary>
    public class TurboGrannyCursedSpeed : AnimeCardBase
    {
        protected override string GetTitle() => "Turbo Granny: Crone Curse";
        protected override string GetDescription() => "'Now that you've seen my speed, let me suck your privates!' Terrifying sprint curse.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.65f;
            statModifiers.numberOfJumps += 2;
            // Attack speed is multiplied by 0.8, yet the stats list shows +20% Attack Speed. The
            // label reports how far the factor falls below 1 (1 − 0.8 = 0.2), not (factor − 1) as
            // in the other rows.
            gun.attackSpeed *= 0.8f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Move Speed", "+65%"),
            Stat(true, "Jumps", "+2"),
            Stat(true, "Attack Speed", "+20%")
        };
    }

    /// <summary>
    /// Rare stat-only card and the only one that changes respawns.
    /// </summary>
    public class AndyUndeadRegenBullet : AnimeCardBase
    {
        protected override string GetTitle() => "Andy: Undead Parts Bullet";
        protected override string GetDescription() => "Lops off fingers and toes to fire high-velocity regenerative blood parts bullets.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Respawns are added, so each copy grants two more. Two copies give +4.
            statModifiers.respawns += 2;
            gun.damage *= 1.7f;
            statModifiers.health *= 1.5f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Respawns", "+2"),
            Stat(true, "Damage", "+70%"),
            Stat(true, "Health", "+50%")
        };
    }

    /// <summary>
    /// Rare card that adds IAmAtomicEffect, the same component type MobQuestionMarkRage adds.
    /// </summary>
    public class FuukoIzumoUnluckMeteorFall : AnimeCardBase
    {
        protected override string GetTitle() => "Fuuko: Unluck Stroke of Fate";
        protected override string GetDescription() => "Affection creates apocalyptic strokes of bad luck: summoning sudden meteor strikes.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.MagicPink;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.4f;
            gun.size *= 2.0f;
            gun.knockback *= 3.0f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // A player holding this card and MobQuestionMarkRage ends up with two IAmAtomicEffect
            // instances.
            player.gameObject.AddComponent<IAmAtomicEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            IAmAtomicEffect comp = player.gameObject.GetComponent<IAmAtomicEffect>();
            // Destroys whichever IAmAtomicEffect GetComponent returns first, possibly one added by
            // MobQuestionMarkRage. The null check covers a player with no instance left.
            if (comp != null) UnityEngine.Object.DestroyImmediate(comp);
        }

        /// <summary>
        /// 2.4 gives +140%, 2.0 gives +100% and 3.0 gives +200%.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+140%"),
            Stat(true, "Bullet Size", "+100%"),
            Stat(true, "Knockback", "+200%")
        };
    }

    /// <summary>
    /// Rare stat-only card that combines damage, projectile-speed and health factors with an
    /// attack-speed factor below 1.
    /// </summary>
    public class TaroSakamotoStoreClerkInstinct : AnimeCardBase
    {
        protected override string GetTitle() => "Sakamoto: Grocery Store Clerk";
        protected override string GetDescription() => "Legendary retired hitman using price tags, shopping carts, and cough drops as weapons.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.1f;
            gun.projectileSpeed *= 1.7f;
            // A factor of 0.75 is shown as +25% Attack Speed, read as the drop below 1 (1 − 0.75 =
            // 0.25). Two copies give 0.5625, shown on neither card as a combined figure.
            gun.attackSpeed *= 0.75f;
            statModifiers.health *= 1.4f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+110%"),
            Stat(true, "Bullet Speed", "+70%"),
            Stat(true, "Attack Speed", "+25%"),
            Stat(true, "Health", "+40%")
        };
    }

    /// <summary>
    /// Uncommon stat-only card that scales the block cooldown multiplier, movement speed and
    /// projectile speed.
    /// </summary>
    public class ShinClairvoyantMindRead : AnimeCardBase
    {
        protected override string GetTitle() => "Shin: Mind-Reader Reflexes";
        protected override string GetDescription() => "Reads opponent thoughts seconds before they fire, dodging bullet arcs effortlessly.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 0.75 on the block cooldown multiplier is listed as −25%. It is the same rule as
            // AiraShiratoriAcrobaticSilky, which uses 0.8 for −20%.
            block.cdMultiplier *= 0.75f;
            statModifiers.movementSpeed *= 1.35f;
            gun.projectileSpeed *= 1.4f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Block Cooldown", "-25%"),
            Stat(true, "Move Speed", "+35%"),
            Stat(true, "Bullet Speed", "+40%")
        };
    }

    /// <summary>
    /// Uncommon stat-only card with the smallest attack-speed factor in the file (0.65).
    /// </summary>
    public class NagumoDisguiseButterflyKnife : AnimeCardBase
    {
        protected override string GetTitle() => "Nagumo: Multi-Blade Swiss Edge";
        protected override string GetDescription() => "Six-in-one titanium multi-tool blade spinning through deceptive sleight of hand.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 0.65 is shown as +35% Attack Speed, the drop below 1. Two copies give 0.4225.
            gun.attackSpeed *= 0.65f;
            gun.damage *= 1.6f;
            statModifiers.movementSpeed *= 1.3f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Attack Speed", "+35%"),
            Stat(true, "Damage", "+60%"),
            Stat(true, "Move Speed", "+30%")
        };
    }

    /// <summary>
    /// Rare stat-only card whose three factors all scale the gun.
    /// </summary>
    public class ShigarakiDecayWaveAwaken : AnimeCardBase
    {
        protected override string GetTitle() => "Shigaraki: Awakened Decay";
        protected override string GetDescription() => "Spreading touch of disintegration that rots ground, walls, and organic tissue.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.2f;
            gun.size *= 1.8f;
            gun.knockback *= 2.0f;
        }

        /// <summary>
        /// 2.2 gives +120%, 1.8 gives +80% and 2.0 gives +100%.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+120%"),
            Stat(true, "Bullet Size", "+80%"),
            Stat(true, "Knockback", "+100%")
        };
    }

    /// <summary>
    /// Rare stat-only card that pairs two factors with a single added projectile.
    /// </summary>
    public class ShigarakiApexAllForOne : AnimeCardBase
    {
        protected override string GetTitle() => "Shigaraki: Apex All For One";
        protected override string GetDescription() => "Fusion of dozens of super-quirks: heavy bone armor, radio waves, and rivets.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.health *= 1.8f;
            gun.damage *= 1.6f;
            // This adds one projectile per copy. Its row below is labelled "Projectiles", the same
            // label TwiceSadManParadeSwarm uses.
            gun.numberOfProjectiles += 1;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Health", "+80%"),
            Stat(true, "Damage", "+60%"),
            Stat(true, "Projectiles", "+1")
        };
    }

    /// <summary>
    /// Rare stat-only card, the only one here using the ColdBlue theme.
    /// </summary>
    public class DabiBlueProminenceBurn : AnimeCardBase
    {
        protected override string GetTitle() => "Dabi: Prominence Burn";
        protected override string GetDescription() => "Ghostly blue flames burning hotter than solar flare incinerating the arena.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.1f;
            gun.size *= 1.6f;
            gun.projectileSpeed *= 1.35f;
        }

        /// <summary>
        /// 2.1 gives +110%, 1.6 gives +60% and 1.35 gives +35%.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+110%"),
            Stat(true, "Bullet Size", "+60%"),
            Stat(true, "Bullet Speed", "+35%")
        };
    }

    /// <summary>
    /// Rare stat-only card that mixes an added projectile count, a damage factor below 1, an added
    /// spread value and a reload-time factor below 1.
    /// </summary>
    public class TwiceSadManParadeSwarm : AnimeCardBase
    {
        protected override string GetTitle() => "Twice: Sad Man's Parade";
        protected override string GetDescription() => "Multiply exponentially into endless clones swarming the entire battlefield.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.numberOfProjectiles += 3;
            // Damage is scaled by 0.85, a 15% cut per copy. Two copies leave 0.7225 of the
            // starting damage.
            gun.damage *= 0.85f;
            // Spread is added, not multiplied, so each copy adds 0.15 to the current value. Two
            // copies add 0.30.
            gun.spread += 0.15f;
            // Reload time is multiplied by 0.75, which the stats list shows as +25% Reload Speed,
            // read as the drop below 1.
            gun.reloadTime *= 0.75f;
        }

        /// <summary>
        /// The Spread row is the only one in the file whose first argument to Stat is false. Its
        /// "+15%" reads the added 0.15 as percentage points.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Projectiles", "+3"),
            Stat(true, "Reload Speed", "+25%"),
            Stat(false, "Spread", "+15%")
        };
    }

    /// <summary>
    /// Rare stat-only card that scales damage, movement speed and projectile speed.
    /// </summary>
    public class EndeavorHellflameJet : AnimeCardBase
    {
        protected override string GetTitle() => "Endeavor: Hellfire Prominence";
        protected override string GetDescription() => "Number One Hero scorching resolve with blazing fire fists and rocket thrust.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 1.9f;
            statModifiers.movementSpeed *= 1.3f;
            gun.projectileSpeed *= 1.45f;
        }

        /// <summary>
        /// 1.9 gives +90%, 1.3 gives +30% and 1.45 gives +45%.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+90%"),
            Stat(true, "Move Speed", "+30%"),
            Stat(true, "Bullet Speed", "+45%")
        };
    }

    /// <summary>
    /// Rare stat-only card built on mobility plus an attack-speed factor below 1.
    /// </summary>
    public class HawksFierceWingsFlurry : AnimeCardBase
    {
        protected override string GetTitle() => "Hawks: Fierce Feather Blades";
        protected override string GetDescription() => "Vibrant red feathers flying like supersonic daggers with effortless aerial speed.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.55f;
            statModifiers.numberOfJumps += 3;
            // 0.75 is shown below as +25% Attack Speed, following the drop-below-1 reading used by
            // every attack-speed row here.
            gun.attackSpeed *= 0.75f;
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Move Speed", "+55%"),
            Stat(true, "Jumps", "+3"),
            Stat(true, "Attack Speed", "+25%")
        };
    }

    /// <summary>
    /// Rare card that scales movement, the block cooldown multiplier and health, and also adds a
    /// TimeErasureEffect component.
    /// </summary>
    public class MirioLemillionPermeationPhase : AnimeCardBase
    {
        protected override string GetTitle() => "Mirio: Lemillion Phantom";
        protected override string GetDescription() => "Phase mass through terrain and walls; spring outward with unstoppable momentum.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        /// <summary>
        /// Movement and health are raised by factors while the block cooldown multiplier is lowered
        /// to 0.75, listed below as −25%.
        /// </summary>
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.4f;
            block.cdMultiplier *= 0.75f;
            statModifiers.health *= 1.3f;
        }

        /// <summary>
        /// Each copy of this card attaches its own TimeErasureEffect; other cards attach it too.
        /// </summary>
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<TimeErasureEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Only one TimeErasureEffect is destroyed per call, and it may not be the instance
            // this card's ApplyCardEffect added. With none present, the null check skips the
            // destroy.
            TimeErasureEffect comp = player.gameObject.GetComponent<TimeErasureEffect>();
            if (comp != null) UnityEngine.Object.DestroyImmediate(comp);
        }

        /// <summary>
        /// 1.4 gives +40%, 0.75 gives −25% and 1.3 gives +30%.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Move Speed", "+40%"),
            Stat(true, "Block Cooldown", "-25%"),
            Stat(true, "Health", "+30%")
        };
    }
}
