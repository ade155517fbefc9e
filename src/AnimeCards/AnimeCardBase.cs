using UnboundLib.Cards;
using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// Base of every anime card. A card gives its face through the getters and its stat changes
    /// through SetupStats; it may attach a component in ApplyCardEffect and take it away again in
    /// RemoveCardEffect. The base hands the card's art and bullet look on to the managers.
    /// </summary>
    public abstract class AnimeCardBase : CustomCard
    {
        /// <summary>
        /// Registers the card's title, so a copy that only carries the title finds its art too.
        /// </summary>
        private void Awake()
        {
            AnimeArtManager.RegisterCard(this.GetTitle(), this.GetType().Name);
        }

        /// <summary>
        /// The art from the Art folder named after the card's class, or null where there is none.
        /// </summary>
        protected override GameObject GetCardArt() => AnimeArtManager.GetCardArt(this.GetType().Name);

        public override void CardAdded(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            AnimeBulletManager.AddCard(player, this.GetType().Name);
            this.ApplyCardEffect(player, gun, gunAmmo, data, health, gravity, block, characterStats);
        }

        public override void CardRemoved(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            AnimeBulletManager.RemoveCard(player, this.GetType().Name);
            this.RemoveCardEffect(player, gun, gunAmmo, data, health, gravity, block, characterStats);
        }

        /// <summary>
        /// Runs when a player picks the card, after its stats are applied. Does nothing unless a
        /// card overrides it.
        /// </summary>
        public virtual void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }

        /// <summary>
        /// Runs when a player loses the card. Does nothing unless a card overrides it.
        /// </summary>
        public virtual void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }

        /// <summary>
        /// One line on the card's face: positive marks a gain, false a drawback.
        /// </summary>
        protected CardInfoStat Stat(bool positive, string stat, string amount)
        {
            return new CardInfoStat { positive = positive, stat = stat, amount = amount };
        }
    }
}
