using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// JJK Yuji: Black Flash
    /// Bullets have a chance to be a Black Flash, dealing 2.5x damage and looking distinctive
    /// </summary>
    public class BlackFlashEffect : MonoBehaviour
    {
        private Gun gun;

        private void Start()
        {
            Player p = GetComponent<Player>();
            if (p != null && p.data != null && p.data.weaponHandler != null)
            {
                // The gun is cached here so OnDestroy unsubscribes from the same instance.
                gun = p.data.weaponHandler.gun;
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
            // Each shot has a 25% chance to crit.
            if (UnityEngine.Random.value < 0.25f)
            {
                ProjectileHit hit = projectile.GetComponent<ProjectileHit>();
                if (hit != null)
                {
                    // A base damage of 20 becomes 50.
                    hit.damage *= 2.5f; // CRIT!
                }
                // The size change applies even when no ProjectileHit is found.
                projectile.transform.localScale *= 1.4f; // Make it look weird/crispy
            }
        }
    }
}
