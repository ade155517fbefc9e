/*
 * Every projectile the attached player's gun fires stuns that same player for 1.2 seconds. The gun
 * is found and cached in Start to attach OnShoot, and OnDestroy detaches from the cached gun.
 */
using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// Konosuba Megumin: Explosion Stun
    /// Every shot briefly stuns the shooter
    /// </summary>
    public class ExplosionStunEffect : MonoBehaviour
    {
        private Gun gun;
        private Player player;

        private void Start()
        {
            player = GetComponent<Player>();
            if (player != null && player.data != null && player.data.weaponHandler != null)
            {
                gun = player.data.weaponHandler.gun;
                if (gun != null)
                {
                    gun.ShootPojectileAction += OnShoot;
                }
            }
        }

        private void OnDestroy()
        {
            if (gun != null)
            {
                gun.ShootPojectileAction -= OnShoot;
            }
        }

        private void OnShoot(GameObject projectile)
        {
            if (player != null && player.data != null && player.data.stunHandler != null)
            {
                // The projectile itself is ignored; the stun lands on the shooter, not on anything
                // the shot hits.
                player.data.stunHandler.AddStun(1.2f);
            }
        }
    }
}
