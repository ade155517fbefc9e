/*
 * Attaches an empty handler to the gun's ShootPojectileAction in Start and detaches it in
 * OnDestroy, so every shot passes through unchanged.
 */
using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// Death Note - Listens to the gun's shots without applying any effect
    /// </summary>
    public class DeathNoteEffect : MonoBehaviour
    {
        private Gun gun;
        private Player player;

        private void Start()
        {
            player = GetComponent<Player>();
            if (player != null && player.data != null && player.data.weaponHandler != null)
            {
                // The gun is kept in a field so OnDestroy detaches from the same instance it
                // attached to.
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

        /// <summary>
        /// Each fired projectile arrives here and is left as it is.
        /// </summary>
        private void OnShoot(GameObject projectile)
        {
        }
    }
}
