using System.Collections.Generic;
using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// Gives each projectile fired by a card holder the look that AnimeBulletCatalog holds for the
    /// card that player picked last: its colour, size and trail, and its motion while it flies.
    /// </summary>
    public static class AnimeBulletManager
    {
        /// <summary>
        /// The cards each player holds, in the order picked.
        /// </summary>
        private static readonly Dictionary<Player, List<string>> heldCards = new Dictionary<Player, List<string>>();

        public static void Initialize(string pluginPath)
        {
            Debug.Log("[AnimeCards] Initialized Bullet Manager at: " + pluginPath + " with " + AnimeBulletCatalog.Configs.Count + " bullet visuals.");
        }

        /// <summary>
        /// Notes that the player picked the card; the player's gun is watched from its first card on.
        /// </summary>
        public static void AddCard(Player player, string cardId)
        {
            if (!heldCards.TryGetValue(player, out List<string> cards))
            {
                cards = new List<string>();
                heldCards[player] = cards;
                player.data.weaponHandler.gun.ShootPojectileAction += projectile => OnShoot(cards, projectile);
            }
            cards.Add(cardId);
        }

        /// <summary>
        /// Notes that the player lost the card; its look falls back to the card picked before.
        /// </summary>
        public static void RemoveCard(Player player, string cardId)
        {
            if (heldCards.TryGetValue(player, out List<string> cards))
            {
                int index = cards.LastIndexOf(cardId);
                if (index >= 0)
                {
                    cards.RemoveAt(index);
                }
            }
        }

        private static void OnShoot(List<string> cards, GameObject projectile)
        {
            if (cards.Count == 0 || !AnimeBulletCatalog.Configs.TryGetValue(cards[cards.Count - 1], out AnimeAbilityVisualConfig config))
            {
                return;
            }

            ColorUtility.TryParseHtmlString(config.HexColor, out Color color);
            SpriteRenderer sprite = projectile.GetComponent<SpriteRenderer>();
            if (sprite == null)
            {
                sprite = projectile.AddComponent<SpriteRenderer>();
            }
            sprite.color = color;
            projectile.transform.localScale *= config.Size;

            TrailRenderer trail = projectile.GetComponent<TrailRenderer>();
            if (trail == null)
            {
                trail = projectile.AddComponent<TrailRenderer>();
            }
            trail.widthMultiplier = config.TrailWidth;
            trail.time = config.TrailTime;

            projectile.AddComponent<AnimeBulletMotion>().config = config;
        }
    }

    /// <summary>
    /// Moves a bullet every frame by its animation mode: Spin turns it at the spin rate,
    /// Directional faces it along its velocity, Pulse swells and shrinks it, FlameJitter shakes it.
    /// </summary>
    public class AnimeBulletMotion : MonoBehaviour
    {
        public AnimeAbilityVisualConfig config;
        private Vector3 baseScale;
        private float angle;
        private float age;

        private void Start()
        {
            this.baseScale = this.transform.localScale;
        }

        private void Update()
        {
            this.age += Time.deltaTime;
            switch (this.config.AnimMode)
            {
                case BulletAnimMode.Spin:
                    this.angle += this.config.SpinSpeed * Time.deltaTime;
                    this.transform.localRotation = Quaternion.Euler(0f, 0f, this.angle);
                    break;
                case BulletAnimMode.Directional:
                    MoveTransform move = this.GetComponent<MoveTransform>();
                    if (move != null && move.velocity.sqrMagnitude > 0f)
                    {
                        this.transform.localRotation = Quaternion.Euler(0f, 0f, Mathf.Atan2(move.velocity.y, move.velocity.x) * Mathf.Rad2Deg);
                    }
                    break;
                case BulletAnimMode.Pulse:
                    // About two swells a second, 15% either way.
                    this.transform.localScale = this.baseScale * (1f + 0.15f * Mathf.Sin(this.age * 12f));
                    break;
                case BulletAnimMode.FlameJitter:
                    this.transform.localRotation = Quaternion.Euler(0f, 0f, (Random.value - 0.5f) * 30f);
                    this.transform.localScale = this.baseScale * (0.9f + 0.2f * Random.value);
                    break;
            }
        }
    }
}
