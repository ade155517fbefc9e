/*
 * When the attached player blocks, every living opposing player within 14 units is shoved straight
 * away from them with an impulse of 35 and stunned for one second. Start attaches OnBlock to the
 * block component's BlockAction and OnDestroy detaches it, so the push only fires while this
 * component exists.
 */
using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// Naruto Pain: Almighty Push - Knockback nearby enemies on block
    /// </summary>
    public class AlmightyPushEffect : MonoBehaviour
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
                // An opponent is any listed player with a different ID and team, with data, and
                // not dead; teammates and the blocker are skipped.
                if (enemy != null && enemy.playerID != player.playerID && enemy.teamID != player.teamID && enemy.data != null && !enemy.data.dead)
                {
                    float dist = Vector2.Distance(enemy.transform.position, player.transform.position);
                    if (dist < 14f)
                    {
                        Vector2 dir = (enemy.transform.position - player.transform.position).normalized;
                        // An enemy on the same spot gives a near-zero vector whose normalized
                        // value is zero, so up is used to keep the push from vanishing.
                        if (dir.sqrMagnitude < 0.01f) dir = Vector2.up;
                        
                        if (enemy.data.healthHandler != null) enemy.data.healthHandler.TakeForce(dir * 35f, ForceMode2D.Impulse, false, false, 0f);
                        if (enemy.data.stunHandler != null) enemy.data.stunHandler.AddStun(1f); // deafened / disoriented
                    }
                }
            }
        }
    }
}
