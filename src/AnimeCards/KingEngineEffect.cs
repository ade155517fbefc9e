/*
 * Every half second, stuns each living opposing player within 10 units for 0.3 seconds. Update
 * adds frame time to checkTimer and runs the scan once it reaches 0.5.
 */
using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// One Punch Man King: King Engine - Emits an aura that briefly stuns nearby enemies every half second
    /// </summary>
    public class KingEngineEffect : MonoBehaviour
    {
        private float checkTimer = 0f;
        private Player player;

        private void Start()
        {
            player = GetComponent<Player>();
        }

        private void Update()
        {
            checkTimer += Time.deltaTime;
            if (checkTimer >= 0.5f)
            {
                // The timer resets to zero instead of subtracting 0.5, so leftover frame time is
                // dropped and the interval is at least half a second.
                checkTimer = 0f;
                // The timer has already been reset, so a missing player or manager skips only this
                // tick.
                if (player == null || PlayerManager.instance == null) return;
                
                for (int i = 0; i < PlayerManager.instance.players.Count; i++)
                {
                    Player enemy = PlayerManager.instance.players[i];
                    if (enemy != null && enemy.playerID != player.playerID && enemy.teamID != player.teamID && enemy.data != null && !enemy.data.dead)
                    {
                        if (Vector2.Distance(enemy.transform.position, player.transform.position) < 10f)
                        {
                            if (enemy.data.stunHandler != null) enemy.data.stunHandler.AddStun(0.3f);
                        }
                    }
                }
            }
        }
    }
}
