using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// JoJo Diavolo: King Crimson Time Erasure - Blinks you forward in your aim direction and greatly boosts your speed on block.
    /// </summary>
    public class TimeErasureEffect : MonoBehaviour
    {
        private Player player;

        /// <summary>
        /// Seconds left of the speed boost from the last block.
        /// </summary>
        private float boostTime;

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
            if (boostTime > 0f)
                player.data.stats.movementSpeed /= 1.4f;
        }

        private void Update()
        {
            if (boostTime <= 0f) return;
            boostTime -= Time.deltaTime;
            if (boostTime <= 0f) player.data.stats.movementSpeed /= 1.4f;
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
                // The boost lasts 1.75 seconds, as long as a time stop; a block during it only
                // starts the time again, so repeated blocks do not compound.
                if (boostTime <= 0f) player.data.stats.movementSpeed *= 1.4f; // Speed boost
                boostTime = 1.75f;
            }
        }
    }
}
