/*
 * Defines a card that raises move speed, lowers the gun's attackSpeed value and adds jumps in
 * SetupStats. When the card is applied it attaches a TimeErasureEffect component to the player's
 * object, and RemoveCardEffect finds that component and destroys it. GetStats holds hand-written
 * labels that must track these numbers.
 */
using UnityEngine;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    public class DavidMartinezSandevistanOverdrive : AnimeCardBase
    {
        protected override string GetTitle() => "David: Sandevistan Overdrive";
        protected override string GetDescription() => "Military cyberware spine overclocking neural reflexes into blinding green lightning.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;

        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            statModifiers.movementSpeed *= 1.75f;
            // GetStats shows this 0.65 factor as "+35%" attack speed, so a smaller attackSpeed
            // value counts as faster here; a value of 1.0 becomes 0.65.
            gun.attackSpeed *= 0.65f;
            // Jumps are added as a flat count rather than multiplied.
            statModifiers.numberOfJumps += 3;
        }

        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<TimeErasureEffect>();
        }

        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            TimeErasureEffect comp = player.gameObject.GetComponent<TimeErasureEffect>();
            // The null check lets removal pass when no TimeErasureEffect is present;
            // DestroyImmediate removes it within the same frame.
            if (comp != null) UnityEngine.Object.DestroyImmediate(comp);
        }

        protected override CardInfoStat[] GetStats() => new CardInfoStat[]
        {
            Stat(true, "Move Speed", "+75%"),
            Stat(true, "Attack Speed", "+35%"),
            Stat(true, "Jumps", "+3")
        };
    }
}
