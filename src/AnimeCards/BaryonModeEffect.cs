using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// Naruto: Baryon Mode - Continuous HP drain for self
    /// </summary>
    public class BaryonModeEffect : MonoBehaviour
    {
        private Player player;

        private void Start()
        {
            player = GetComponent<Player>();
        }

        private void Update()
        {
            if (player == null || player.data == null || player.data.dead) return;
            
            // Scaled by deltaTime, so the drain is 2% of max health per second; with 100 max,
            // about 2 per second.
            float drainAmount = player.data.maxHealth * 0.02f * Time.deltaTime;
            // Drain stops once health is within 5 of the per-frame amount.
            if (player.data.health > drainAmount + 5f) // keep at least 5hp so they don't die from drain alone
            {
                player.data.health -= drainAmount;
            }
        }
    }
}
