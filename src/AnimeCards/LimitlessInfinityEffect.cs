/*
 * Each frame, finds the colliders within 3.5 units of the living player and cuts the MoveTransform
 * velocity of projectiles owned by another team to 65 percent.
 */
using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// JJK Gojo: Limitless Infinity - Slows incoming projectiles near player heavily
    /// </summary>
    public class LimitlessInfinityEffect : MonoBehaviour
    {
        private Player player;

        private void Start()
        {
            player = GetComponent<Player>();
        }

        private void Update()
        {
            if (player == null || player.data == null || player.data.dead) return;
            
            Collider2D[] cols = Physics2D.OverlapCircleAll(player.transform.position, 3.5f);
            if (cols != null)
            {
                for (int i = 0; i < cols.Length; i++)
                {
                    var hit = cols[i].GetComponent<ProjectileHit>();
                    // Projectiles with no owner, and those from the player's own team, are left
                    // alone.
                    if (hit != null && hit.ownPlayer != null && hit.ownPlayer.teamID != player.teamID)
                    {
                        var mt = cols[i].GetComponent<MoveTransform>();
                        if (mt != null)
                        {
                            // This runs every frame the projectile stays in range, so the slowdown
                            // compounds: after 10 frames the speed is 0.65^10, about 1.3% of the
                            // original.
                            mt.velocity *= 0.65f; // slow down heavily
                        }
                    }
                }
            }
        }
    }
}
