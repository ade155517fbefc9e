/*
 * Defines a card that doubles damage, speeds up bullets and shortens block cooldown in SetupStats.
 * When the card is applied it attaches an AlmightyPushEffect component to the player's object, and
 * RemoveCardEffect looks that component up and destroys it. GetStats repeats the factors as
 * hand-written percentages.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class LelouchAbsoluteGeassCommand : AnimeCardBase
    {
        protected override string GetTitle() => "Lelouch: Absolute Obedience";
        protected override string GetDescription() => "The crimson bird sigil glows in the eye: 'Lelouch vi Britannia commands you: Die!'";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.00 shows as "+100%": 15 damage becomes 30.
            gun.damage *= 2.00f;
            // A factor of 1.60 on bullet speed is listed as "+60%".
            gun.projectileSpeed *= 1.60f;
            // The block cooldown multiplier shrinks by a quarter: a 4-second cooldown becomes 3.
            // Two copies give 0.5625.
            block.cdMultiplier *= 0.75f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<AlmightyPushEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            var comp = player.gameObject.GetComponent<AlmightyPushEffect>();
            // With only UnityEngine imported, Object here is UnityEngine.Object. A missing
            // component yields null so nothing happens, and DestroyImmediate removes the component
            // within the same frame.
            if (comp != null) Object.DestroyImmediate(comp);
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+100%"),
            Stat(true, "Bullet Speed", "+60%"),
            Stat(true, "Block Cooldown", "-25%")
        };
    }
}
