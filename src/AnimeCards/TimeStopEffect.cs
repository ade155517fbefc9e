/*
 * When the attached player blocks, every living opposing player is stunned for 1.75 seconds. Start
 * attaches OnBlock to BlockAction and OnDestroy detaches it.
 */
using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// Star Platinum: The World - Stops time for all enemies when blocking
    /// </summary>
    public class TimeStopEffect : MonoBehaviour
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
            // There is no distance check, so the stun reaches every opponent in the list wherever
            // they are.
            if (PlayerManager.instance != null && PlayerManager.instance.players != null)
            {
                for (int i = 0; i < PlayerManager.instance.players.Count; i++)
                {
                    Player enemy = PlayerManager.instance.players[i];
                    // Only players with a different ID and team, with data, and not dead are
                    // stunned.
                    if (enemy != null && enemy.playerID != player.playerID && enemy.teamID != player.teamID && enemy.data != null && !enemy.data.dead)
                    {
                        if (enemy.data.stunHandler != null)
                        {
                            // Enemies without a stun handler are skipped and keep acting.
                            enemy.data.stunHandler.AddStun(1.75f);
                        }
                    }
                }
            }
        }
    }
}
