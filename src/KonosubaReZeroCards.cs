/*
 * Defines eight cards on AnimeCardBase, most of which only change gun, character and block values
 * in SetupStats. MeguminExplosion and SubaruReturnByDeath also attach a component,
 * ExplosionStunEffect or ReturnByDeathEffect, to the player's GameObject in ApplyCardEffect and
 * destroy it in RemoveCardEffect. The self-stun and revival listed in their stat lines are not
 * produced by anything in SetupStats. Every other card here relies on multipliers, flat additions
 * and count increments, which combine with the same fields changed by other cards.
 */
using System.Linq;
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using BepInEx.Configuration;

namespace AnimeCards.Cards
{
    public class MeguminExplosion : AnimeCardBase
    {
        protected override string GetTitle() => "Megumin: EXPLOSION!";
        protected override string GetDescription() => "'Crimson-black blaze, king of myriad worlds... EXPLOSION!' Apocalyptic blast, but you collapse.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // The large multipliers are paired with 2.0 added to reloadTimeAdd and a one-round
            // magazine. Damage, size and knockback go from 1.0 to 5.0, 4.0 and 5.0.
            gun.damage *= 5.0f;
            gun.size *= 4.0f;
            gun.knockback *= 5.0f;
            gun.unblockable = true;
            gun.reloadTimeAdd += 2.0f;
            // This assigns rather than adds, so any value the ammo field already holds is replaced
            // by 1, unlike the += ammo changes on the other cards.
            gun.ammo = 1;
        }
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // ExplosionStunEffect is attached per player. RemoveCardEffect finds it by type and
            // destroys it immediately, doing nothing if it is absent.
            player.gameObject.AddComponent<ExplosionStunEffect>();
        }
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            var effect = player.gameObject.GetComponent<ExplosionStunEffect>();
            if (effect != null) Object.DestroyImmediate(effect);
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Explosion Damage", "+400%"),
            Stat(true, "Nuclear Blast Size", "+300%"),
            Stat(true, "Unblockable", "True"),
            Stat(false, "Aftercast Collapse", "Stuns self for 1.2s on shot")
        };
    }

    public class KazumaSteal : AnimeCardBase
    {
        protected override string GetTitle() => "Kazuma: Steal!";
        protected override string GetDescription() => "Channel extraordinary luck to snatch ammo directly into your magazine on block.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.NatureBrown;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // reloadTimeAdd is reduced by 0.25 as an additive change, while block and ammo gain
            // flat counts. The extra block stacks with extra blocks from other cards.
            block.additionalBlocks += 1;
            gun.ammo += 3;
            gun.reloadTimeAdd -= 0.25f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Extra Block", "+1"),
            Stat(true, "Max Ammo", "+3"),
            Stat(true, "Reload Speed", "+25%")
        };
    }

    public class KazumaSnipe : AnimeCardBase
    {
        protected override string GetTitle() => "Kazuma: Lurk & Snipe";
        protected override string GetDescription() => "Conceal your presence and loose an arrow with unmatched sniper precision.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            gun.projectileSpeed *= 2.0f;
            gun.damage *= 1.4f;
            // multiplySpread 0.2 narrows spread to a fifth of its value, which GetStats shows as
            // +80% accuracy. It sits alongside doubled projectile speed and 1.4 damage.
            gun.multiplySpread *= 0.2f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Arrow Velocity", "+100%"),
            Stat(true, "Damage", "+40%"),
            Stat(true, "Accuracy", "+80%")
        };
    }

    public class AquaGodBlow : AnimeCardBase
    {
        protected override string GetTitle() => "Aqua: God Blow & Requiem";
        protected override string GetDescription() => "A lethal fist imbued with a goddess's wrath and holy water torrents.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            gun.damage *= 1.6f;
            gun.knockback *= 2.2f;
            // Healing is a flat 20 added on the block and listed as HP restored on block, so it
            // stacks linearly with other healing additions.
            block.healing += 20.0f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "God Blow Damage", "+60%"),
            Stat(true, "Knockback", "+120%"),
            Stat(true, "Purification Healing on Block", "+20 HP")
        };
    }

    public class SubaruReturnByDeath : AnimeCardBase
    {
        protected override string GetTitle() => "Subaru: Return by Death";
        protected override string GetDescription() => "The Witch's scent lingers: upon suffering a fatal blow, rewind and revive.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // This uses the same respawn increment as HeraclesGodHand, plus a 1.25 health
            // multiplier. ApplyCardEffect adds a component on top of these stat changes.
            statModifiers.respawns++;
            statModifiers.health *= 1.25f;
        }
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // Adds ReturnByDeathEffect to the player's GameObject. It remains until
            // RemoveCardEffect destroys it or the object itself is destroyed.
            player.gameObject.AddComponent<ReturnByDeathEffect>();
        }
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            // The lookup uses the same type as ApplyCardEffect. GetComponent returns only the
            // first match, so at most one instance is removed per call.
            var effect = player.gameObject.GetComponent<ReturnByDeathEffect>();
            if (effect != null) Object.DestroyImmediate(effect);
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Return by Death", "Revives automatically upon fatal blow"),
            Stat(true, "Max Health", "+25%")
        };
    }

    public class RemOniDemon : AnimeCardBase
    {
        protected override string GetTitle() => "Rem: Oni Blood Horn";
        protected override string GetDescription() => "A white horn sprouts from your forehead, amplifying savage physical combat and flail strikes.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // All four changes are multipliers, so if EmiliaIceBrand's 0.65 damage were also
            // applied, this 1.5 damage multiplier would become 0.975.
            statModifiers.movementSpeed *= 1.4f;
            gun.damage *= 1.5f;
            gun.knockback *= 2.0f;
            statModifiers.health *= 1.2f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Oni Speed", "+40%"),
            Stat(true, "Damage", "+50%"),
            Stat(true, "Flail Knockback", "+100%")
        };
    }

    public class EmiliaIceBrand : AnimeCardBase
    {
        protected override string GetTitle() => "Emilia: Ice Brand Arts";
        protected override string GetDescription() => "Sculpt exquisite weapons out of crystal ice to launch in a floating barrage.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // This adds three extra projectiles, each at 0.65 damage. With one base projectile at
            // 1.0, four shots total 2.6 damage if all hit. Slow is added at 0.3.
            gun.numberOfProjectiles += 3;
            gun.slow += 0.3f;
            gun.damage *= 0.65f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Ice Blades", "+3 Projectiles"),
            Stat(true, "Freezing Chill Slow", "+30%"),
            Stat(false, "Damage per Blade", "-35%")
        };
    }

    public class JuliusRainbowSpirits : AnimeCardBase
    {
        protected override string GetTitle() => "Julius: Six Quasi-Spirits";
        protected override string GetDescription() => "The Spirit Knight commands six elements simultaneously for prismatic defense.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // The card makes several small gains: one extra block and one extra bounce as counts,
            // and 1.2 damage and 1.15 movement as multipliers.
            block.additionalBlocks += 1;
            gun.damage *= 1.2f;
            statModifiers.movementSpeed *= 1.15f;
            gun.reflects += 1;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Extra Block", "+1"),
            Stat(true, "Damage", "+20%"),
            Stat(true, "Spirit Bounce", "+1 Bounce")
        };
    }
}
