using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// OP Code Geass: Rebellion Corner! - Blinks you forward in your aim direction and greatly boosts your speed on block.
    /// </summary>
    public class TimeErasureEffect : MonoBehaviour
    {
        private Player player;

        private void Start()
        {
            player = GetComponent<Player>();
            if (player != null && player.data != null && player.data.block != null)
                player.data.block.BlockAction += OnBlock;
        }

        private void OnDestroy()
        {
            if (player != null && player.data != null && player.data.block != null)
                player.data.block.BlockAction -= OnBlock;
        }

        private void OnBlock(BlockTrigger.BlockTriggerType trigger)
        {
            if (player == null || player.data == null) return;
            
            Vector3 dir = player.data.aimDirection;
            // Skips the blink when aim is near zero, but the speed boost below still applies.
            if (dir.sqrMagnitude > 0.01f)
            {
                // Moves 7 units, shorter than the 8.5 of Instant Transmission.
                player.transform.position += dir.normalized * 7f; // Quick burst ahead
            }
            
            if (player.data.stats != null)
            {
                // Multiplies the current speed and is never undone here, so repeated blocks
                // compound: two blocks give 1.96x.
                player.data.stats.movementSpeed *= 1.4f; // Speed boost
            }
        }
    }
}
