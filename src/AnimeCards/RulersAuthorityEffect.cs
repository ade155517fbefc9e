/*
 * When the attached player blocks, every living opposing player within 12 units gets an upward
 * impulse of 28 and a stun of 0.75 seconds. Start attaches OnBlock to BlockAction and OnDestroy
 * detaches it.
 */
using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// Solo Leveling Sung Jinwoo: Ruler's Authority - Causes nearby enemies to struggle upward when blocking.
    /// </summary>
    public class RulersAuthorityEffect : MonoBehaviour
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
            
            for (int i = 0; i < PlayerManager.instance.players.Count; i++)
            {
                Player enemy = PlayerManager.instance.players[i];
                if (enemy != null && enemy.playerID != player.playerID && enemy.teamID != player.teamID && enemy.data != null && !enemy.data.dead)
                {
                    float dist = Vector2.Distance(enemy.transform.position, player.transform.position);
                    // The comparison is strict, so an enemy exactly 12 units away is not affected.
                    if (dist < 12f) 
                    {
                        // The force is always straight up, whatever side the enemy is on, so
                        // enemies are lifted rather than pushed away.
                        if (enemy.data.healthHandler != null) enemy.data.healthHandler.TakeForce(Vector2.up * 28f, ForceMode2D.Impulse, false, false, 0f);
                        if (enemy.data.stunHandler != null) enemy.data.stunHandler.AddStun(0.75f);
                    }
                }
            }
        }
    }
}
