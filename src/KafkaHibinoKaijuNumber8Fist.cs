/*
 * Defines a card that multiplies damage, knockback and bullet size and raises health in
 * SetupStats. When the card is applied it attaches an AlmightyPushEffect component to the player's
 * object, and RemoveCardEffect looks that component up and destroys it. The strings in GetStats
 * are literals that mirror these factors and must be kept in step with them.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class KafkaHibinoKaijuNumber8Fist : AnimeCardBase
    {
        protected override string GetTitle() => "Kafka: 9.8 Fortitude Shockwave";
        protected override string GetDescription() => "Transformed Kaiju No. 8 fist delivering earthquake shockwaves that obliterate titans.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DefensiveBlue;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // 2.50 shows as "+150%": 10 damage becomes 25.
            gun.damage *= 2.50f;
            gun.knockback *= 3.00f;
            // Doubling the size is listed as "+100%".
            gun.size *= 2.00f;
            // 1.60 is "+60%": 100 health becomes 160.
            statModifiers.health *= 1.60f;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<AlmightyPushEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            AlmightyPushEffect comp = player.gameObject.GetComponent<AlmightyPushEffect>();
            // When no component is attached GetComponent yields null and nothing is destroyed;
            // otherwise DestroyImmediate removes the component within the same frame.
            if (comp != null) UnityEngine.Object.DestroyImmediate(comp);
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Damage", "+150%"),
            Stat(true, "Knockback", "+200%"),
            Stat(true, "Bullet Size", "+100%"),
            Stat(true, "Health", "+60%")
        };
    }
}
