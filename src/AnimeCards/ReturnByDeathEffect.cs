/*
 * Once per component lifetime, when health drops to zero or below, restores 75% of max health,
 * clears the dead flag and lifts the player 4 units.
 */
using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// Re:Zero: Return by Death - Revives player once
    /// </summary>
    public class ReturnByDeathEffect : MonoBehaviour
    {
        private bool hasRevived = false;
        private Player player;

        private void Start()
        {
            player = GetComponent<Player>();
        }

        private void Update()
        {
            if (player == null || player.data == null) return;
            
            if (player.data.health <= 0 && !hasRevived)
            {
                // The flag is set first so the revive happens only once, and any later death goes
                // ahead. For example, with max health 100 the player comes back with 75.
                hasRevived = true;
                player.data.health = player.data.maxHealth * 0.75f;
                player.data.dead = false; // Cancel death
                player.transform.position += Vector3.up * 4f; // Pop up
            }
        }
    }
}
