/*
 * When the attached player blocks, they trade positions with the nearest living opponent, at any
 * distance. Start attaches OnBlock to BlockAction and OnDestroy detaches it.
 */
using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// One Piece Law: Room Shambles - Swap position with enemy on block
    /// </summary>
    public class RoomShamblesEffect : MonoBehaviour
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

            Player closestEnemy = null;
            // Starting at float.MaxValue makes the first qualifying enemy the closest; if there is
            // none, closestEnemy stays null and nothing moves.
            float closestDist = float.MaxValue;

            // With no manager or no player list, the search is skipped and the swap below does not
            // happen.
            if (PlayerManager.instance != null && PlayerManager.instance.players != null)
            {
                for (int i = 0; i < PlayerManager.instance.players.Count; i++)
                {
                    Player enemy = PlayerManager.instance.players[i];
                    if (enemy != null && enemy.playerID != player.playerID && enemy.teamID != player.teamID && enemy.data != null && !enemy.data.dead)
                    {
                        // The distance is measured in 3D, so any difference in z affects which
                        // enemy counts as nearest.
                        float dist = Vector3.Distance(player.transform.position, enemy.transform.position);
                        // The strict comparison keeps the earlier player in list order when two
                        // enemies are tied.
                        if (dist < closestDist)
                        {
                            closestDist = dist;
                            closestEnemy = enemy;
                        }
                    }
                }
            }

            if (closestEnemy != null)
            {
                // The player's position is saved before it is overwritten so the enemy can be
                // moved to the old spot.
                Vector3 playerPos = player.transform.position;
                player.transform.position = closestEnemy.transform.position;
                closestEnemy.transform.position = playerPos;
            }
        }
    }
}
