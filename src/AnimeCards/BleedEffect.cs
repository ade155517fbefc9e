/*
 * Deals damage over time to the HealthHandler on the same object for a set duration, then removes
 * itself. Setup must be called to set the duration and damage per second and to find the
 * HealthHandler; until then Update returns at once.
 */
using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// Bleeding - Damage over time applied by projectiles
    /// </summary>
    public class BleedEffect : MonoBehaviour
    {
        private float duration = 3f;
        private float damagePerSec = 6f;
        private HealthHandler health;

        public void Setup(float dur, float dps)
        {
            duration = dur;
            damagePerSec = dps;
            health = GetComponent<HealthHandler>();
        }

        private void Update()
        {
            if (health == null) return;
            
            duration -= Time.deltaTime;
            // Damage is scaled by frame time, so the defaults of 6 per second over 3 seconds come
            // to about 18 in total.
            health.TakeDamageOverTime(new Vector2(damagePerSec * Time.deltaTime, 0f), transform.position, 0.5f, 0.1f, Color.red, null, null, false);
            
            if (duration <= 0f)
            {
                // Destroy(this) removes only this component and leaves the game object in place.
                Destroy(this);
            }
        }
    }
}
