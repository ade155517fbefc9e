using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// Effect component for the "I Am Atomic" card.
    /// When the player blocks, nearby enemies take heavy damage, are knocked back and stunned.
    /// </summary>
    public class IAmAtomicEffect : MonoBehaviour
    {
        private Player player;

        /// <summary>
        /// Runs after Awake of all components on the object, so Player and its data are expected to
        /// exist; if any is null the handler is never attached and blocking does nothing.
        /// </summary>
        private void Start()
        {
            this.player = this.GetComponent<Player>();
            
            // Hook up the block action of the owning player
            if (this.player != null && this.player.data != null && this.player.data.block != null)
            {
                this.player.data.block.BlockAction += this.OnBlock;
            }
        }

        /// <summary>
        /// Unsubscribes with the same null checks as Start so the block action never calls into a
        /// destroyed component.
        /// </summary>
        private void OnDestroy()
        {
            if (this.player != null && this.player.data != null && this.player.data.block != null)
            {
                this.player.data.block.BlockAction -= this.OnBlock;
            }
        }

        private void OnBlock(BlockTrigger.BlockTriggerType trigger)
        {
            if (this.player == null || PlayerManager.instance == null) return;

            // Find all living enemy players on other teams
            for (int i = 0; i < PlayerManager.instance.players.Count; i++)
            {
                Player enemy = PlayerManager.instance.players[i];
                // Skips self, teammates, and dead or uninitialized players; same-team checks mean
                // allies are never hit even inside the radius.
                if (enemy == null || enemy.playerID == this.player.playerID || enemy.teamID == this.player.teamID || enemy.data == null || enemy.data.dead)
                    continue;

                // Distance is measured in 2D world units from this player's position; only enemies
                // strictly closer than 18 are affected.
                float distance = Vector2.Distance(enemy.transform.position, this.player.transform.position);
                if (distance < 18f) // Wide radius explosion on block
                {
                    Vector2 dir = (enemy.transform.position - this.player.transform.position).normalized;
                    // When both players stand on the same spot the normalized vector is near zero,
                    // so the push falls back to straight up instead of applying no force.
                    if (dir.sqrMagnitude < 0.01f) dir = Vector2.up;

                    // Heavy damage and knockback
                    if (enemy.data.healthHandler != null)
                    {
                        // Damage is passed as a vector whose length is the amount, so this deals
                        // 60 and credits this player as the damager.
                        enemy.data.healthHandler.TakeDamage(new Vector2(60f, 0f), enemy.transform.position, Color.magenta, null, this.player);
                        // An impulse of 40 along the unit direction, e.g. an enemy directly to the
                        // right is pushed by (40, 0).
                        enemy.data.healthHandler.TakeForce(dir * 40f, ForceMode2D.Impulse);
                    }
                    
                    // Stun the enemy
                    if (enemy.data.stunHandler != null)
                    {
                        enemy.data.stunHandler.AddStun(1.5f);
                    }
                }
            }
        }
    }
}
