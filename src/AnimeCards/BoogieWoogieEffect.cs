/*
 * When the attached player blocks, they trade positions with the nearest living opponent, at any
 * distance. Start attaches OnBlock to BlockAction and OnDestroy detaches it.
 */
using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// JJK Todo: Boogie Woogie - Swap positions with nearest enemy on block
    /// </summary>
    public class BoogieWoogieEffect : MonoBehaviour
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
            if (player == null || PlayerManager.instance == null) return;
            
            Player closestEnemy = null;
            // Starting at float.MaxValue makes the first qualifying enemy the closest; if there is
            // none, closestEnemy stays null and no one moves.
            float closestDist = float.MaxValue;

            for (int i = 0; i < PlayerManager.instance.players.Count; i++)
            {
                Player enemy = PlayerManager.instance.players[i];
                if (enemy != null && enemy.playerID != player.playerID && enemy.teamID != player.teamID && enemy.data != null && !enemy.data.dead)
                {
                    float dist = Vector2.Distance(enemy.transform.position, player.transform.position);
                    // The strict comparison keeps the earlier player in list order when two
                    // enemies are equally close.
                    if (dist < closestDist)
                    {
                        closestDist = dist;
                        closestEnemy = enemy;
                    }
                }
            }

            if (closestEnemy != null)
            {
                // The player's position is saved first because the next line overwrites it, and
                // the enemy needs the old value.
                Vector3 myPos = player.transform.position;
                player.transform.position = closestEnemy.transform.position;
                closestEnemy.transform.position = myPos;
            }
        }
    }
}
