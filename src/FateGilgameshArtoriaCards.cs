/*
 * Defines four Fate-themed cards on AnimeCardBase with the same override pattern: text, rarity and
 * theme, plus SetupStats to change gun and block values and GetStats to list labelled lines. The
 * two Gilgamesh cards trade one stat for another: many weaker projectiles in one case, heavy
 * unblockable shots with a longer reload in the other. Artoria's cards offer a large beam against
 * slower attacks, and defensive block healing with extra health.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class GilgameshGateOfBabylon : AnimeCardBase
    {
        protected override string GetTitle() => "Gilgamesh: Gate of Babylon";
        protected override string GetDescription() => "Open golden ripples in the air to fire endless Noble Phantasms from your treasury.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Five extra projectiles per shot: a gun that fired one projectile now fires six, and
            // with the 0.6 damage multiplier the total is 3.6 times a single shot if every blade
            // hits.
            gun.numberOfProjectiles += 5; // fire array of swords
            gun.damage *= 0.6f; // reduce single swords heavily
            // The spread is increased additively so the six blades fan out in a cone instead of
            // stacking on one line.
            gun.spread += 0.15f; // shotgun cone projection
            gun.ammo += 4;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Treasury Projectiles", "+5 Extra Swords"), Stat(true, "Max Ammo", "+4"), Stat(false, "Damage per Blade", "-40%") };
    }

    public class GilgameshEnumaElish : AnimeCardBase
    {
        protected override string GetTitle() => "Gilgamesh: Enuma Elish";
        protected override string GetDescription() => "The Sword of Rupture Ea: spin three cylindrical blades that dislocate space itself.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 3.2f;
            gun.size *= 2.8f;
            // This is an assignment, not an increment, so taking the card more than once adds
            // nothing further to this flag.
            gun.unblockable = true;
            gun.knockback *= 3.5f;
            // The flat extra second of reload offsets the 3.2× damage; it is listed as a negative
            // (false) stat line.
            gun.reloadTimeAdd += 1.0f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Spatial Rend Damage", "+220%"), Stat(true, "Vortex Size", "+180%"), Stat(true, "Unblockable", "Ignores Defense"), Stat(false, "Reload Time", "+1.0s") };
    }

    public class ArtoriaExcalibur : AnimeCardBase
    {
        protected override string GetTitle() => "Saber: Excalibur";
        protected override string GetDescription() => "Sword of Promised Victory: release a blinding beam of light across the arena.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            gun.damage *= 2.5f;
            gun.projectileSpeed *= 2.5f;
            gun.size *= 2.0f;
            // Raising attackSpeed is shown as "+30%" Attack Delay on a negative stat line, the
            // opposite direction from Akaza's 0.7.
            gun.attackSpeed *= 1.3f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Holy Beam Damage", "+150%"), Stat(true, "Beam Speed", "+150%"), Stat(true, "Beam Width", "+100%"), Stat(false, "Attack Delay", "+30%") };
    }

    public class ArtoriaAvalon : AnimeCardBase
    {
        protected override string GetTitle() => "Saber: Avalon: Everdistant Utopia";
        protected override string GetDescription() => "The sacred scabbard: places the holder into the domain of fairies where nothing can harm.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            block.additionalBlocks += 1;
            // Healing on block is a flat 25 HP added to the block's healing value, larger than
            // Giyu's 15 but paired with only one extra block.
            block.healing += 25f;
            statModifiers.health *= 1.25f;
        }
        protected override CardInfoStat[] GetStats() => new CardInfoStat[] { Stat(true, "Extra Block", "+1"), Stat(true, "Avalon Healing on Block", "+25 HP"), Stat(true, "Max Health", "+25%") };
    }
}
