/*
 * Defines four cards on AnimeCardBase, each giving a title, description, rarity, theme colour and
 * display stat lines through overrides, and changing gun, character or block values in SetupStats.
 * None of these cards attaches a runtime component, so each card's whole effect is the numbers
 * written in its SetupStats. Multiplied fields compound with any other multiplier on the same
 * field, while added fields such as projectile, bounce, ammo and respawn counts stack linearly.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using BepInEx.Configuration;

namespace AnimeCards.Cards
{
    public class EmiyaUnlimitedBladeWorks : AnimeCardBase
    {
        protected override string GetTitle() => "Archer: Unlimited Blade Works";
        protected override string GetDescription() => "'I am the bone of my sword.' Deploy a Reality Marble storing infinite blades.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // The damage cut below offsets the extra projectiles. With four extra shots, each
            // hitting at 0.7 times, a damage multiplier of 1.0 becomes 0.7 per projectile.
            gun.numberOfProjectiles += 4;
            gun.damage *= 0.7f;
            // Bounces and ammo are counts that are added to, not multiplied, so applying these
            // changes twice gives +2 bounces and +12 ammo.
            gun.reflects++;
            gun.ammo += 6;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Projected Blades", "+4 Extra Projectiles"),
            Stat(true, "Blade Ricochet", "+1 Bounce"),
            Stat(true, "Max Ammo", "+6")
        };
    }

    public class EmiyaCaladbolg : AnimeCardBase
    {
        protected override string GetTitle() => "Archer: Caladbolg II";
        protected override string GetDescription() => "The Fake Spiral Sword modified into an arrow that distorts space on impact.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // Unblockable is a flag, so setting it again changes nothing. The damage and speed
            // multipliers still compound: 1.6 applied twice gives 2.56.
            gun.unblockable = true;
            gun.damage *= 1.6f;
            gun.projectileSpeed *= 1.7f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Spiral Pierce", "Unblockable"),
            Stat(true, "Damage", "+60%"),
            Stat(true, "Arrow Velocity", "+70%")
        };
    }

    public class CuChulainnGaeBolg : AnimeCardBase
    {
        protected override string GetTitle() => "Lancer: Gae Bolg";
        protected override string GetDescription() => "Barbed Spear that Pierces with Death: reverses causality so the heart is pierced first.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            // Three multipliers on two objects: gun damage 1.75 and projectile speed 2.0, and
            // character movement 1.25. The stat lines show each one as its percentage above 1.0,
            // so 1.75 reads +75%.
            gun.damage *= 1.75f;
            gun.projectileSpeed *= 2f;
            statModifiers.movementSpeed *= 1.25f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Causality Damage", "+75%"),
            Stat(true, "Thrust Speed", "+100%"),
            Stat(true, "Movement Speed", "+25%")
        };
    }

    public class HeraclesGodHand : AnimeCardBase
    {
        protected override string GetTitle() => "Berserker: God Hand";
        protected override string GetDescription() => "Twelve Labors: blessing of the gods that grants resurrection and immense defense.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.NatureBrown;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block) {
            statModifiers.health *= 1.75f;
            // The respawn count is incremented by one while health and size are multiplied.
            // GetStats lists the size line with a false flag, the same flag used on other drawback
            // lines in these files.
            statModifiers.respawns++;
            statModifiers.sizeMultiplier *= 1.3f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] {
            Stat(true, "Max Health", "+75%"),
            Stat(true, "Extra Life / Respawn", "+1 Life"),
            Stat(false, "Gigantic Frame", "+30% Size")
        };
    }
}
