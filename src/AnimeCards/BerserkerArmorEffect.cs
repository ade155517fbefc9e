using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// Berserk Guts: Berserker Armor - Bonus movespeed and lifesteal at low HP
    /// </summary>
    public class BerserkerArmorEffect : MonoBehaviour
    {
        private Player player;
        /// <summary>
        /// Captured once in Start; every later speed is computed from this base, not the current
        /// value.
        /// </summary>
        private float originalSpeed = 1f;

        private void Start()
        {
            player = GetComponent<Player>();
            if (player != null && player.data != null && player.data.stats != null)
            {
                originalSpeed = player.data.stats.movementSpeed;
            }
        }

        private void Update()
        {
            if (player == null || player.data == null || player.data.dead || player.data.stats == null) return;
            
            // Missing-health fraction from 0 to 1; Max(1, ...) avoids dividing by zero. At 25 of
            // 100 health this is 0.75.
            float healthRatio = 1f - Mathf.Clamp01(player.data.health / Mathf.Max(1f, player.data.maxHealth));
            
            // Scale speed and lifesteal with missing health
            player.data.stats.movementSpeed = originalSpeed * (1f + healthRatio * 0.8f);
            // Lifesteal ranges from 0.1 at full health to 0.5 at zero; at 0.75 missing it is 0.4.
            player.data.stats.lifeSteal = 0.1f + healthRatio * 0.4f;
        }
    }
}
