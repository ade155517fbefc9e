/*
 * When the attached player blocks, they are moved 8.5 units along their current aim direction.
 * Start attaches OnBlock to BlockAction and OnDestroy detaches it.
 */
using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// DBZ Goku: Instant Transmission - Blink forward while blocking
    /// </summary>
    public class InstantTransmissionEffect : MonoBehaviour
    {
        private Player player;

        private void Start()
        {
            player = GetComponent<Player>();
            if (player != null && player.data != null && player.data.block != null)
            {
                player.data.block.BlockAction += OnBlock;
            }
        }

        private void OnDestroy()
        {
            if (player != null && player.data != null && player.data.block != null)
            {
                player.data.block.BlockAction -= OnBlock;
            }
        }

        private void OnBlock(BlockTrigger.BlockTriggerType trigger)
        {
            if (player == null || player.data == null) return;

            // Instantly teleport the player forward in their aim direction
            Vector3 dir = player.data.aimDirection;
            // Aim vectors no longer than 0.1 are ignored, so a block with no aim does not move the
            // player.
            if (dir.sqrMagnitude > 0.01f)
            {
                // For example, aim (3,4) normalizes to (0.6,0.8), giving an offset of (5.1,6.8).
                // The position is set directly in this code, with no collision check.
                player.transform.position += dir.normalized * 8.5f;
            }
        }
    }
}
