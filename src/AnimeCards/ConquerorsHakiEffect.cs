/*
 * When the attached player blocks, every living opposing player within 6.5 units is stunned for
 * 0.8 seconds and pushed straight away with an impulse of 20. Start attaches OnBlock to
 * BlockAction and OnDestroy detaches it.
 */
using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// One Piece: Conqueror's Haki - Stuns and pushes back nearby enemies on block
    /// </summary>
    public class ConquerorsHakiEffect : MonoBehaviour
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

            // With no manager or no player list, the block does nothing.
            if (PlayerManager.instance != null && PlayerManager.instance.players != null)
            {
                for (int i = 0; i < PlayerManager.instance.players.Count; i++)
                {
                    Player enemy = PlayerManager.instance.players[i];
                    if (enemy != null && enemy.playerID != player.playerID && enemy.teamID != player.teamID && enemy.data != null && !enemy.data.dead)
                    {
                        // The distance here is measured in 3D, so any difference in z counts as
                        // well.
                        float dist = Vector3.Distance(player.transform.position, enemy.transform.position);
                        // The range is inclusive: an enemy exactly 6.5 units away is still hit.
                        if (dist <= 6.5f)
                        {
                            if (enemy.data.stunHandler != null)
                                enemy.data.stunHandler.AddStun(0.8f); // Intimidated
                                
                            if (enemy.data.healthHandler != null)
                            {
                                // There is no fallback direction here, so an enemy at exactly the
                                // player's position gets a zero vector and is stunned but not
                                // moved.
                                Vector2 forceDir = (enemy.transform.position - player.transform.position).normalized;
                                enemy.data.healthHandler.TakeForce(forceDir * 20f, ForceMode2D.Impulse, false, false, 0f);
                            }
                        }
                    }
                }
            }
        }
    }
}
