using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// JoJo Dio: Vampire Regeneration - Slowly regens health
    /// </summary>
    public class VampireRegenEffect : MonoBehaviour
    {
        private Player player;

        private void Start()
        {
            player = GetComponent<Player>();
        }

        private void Update()
        {
            // Small passive heal per second
            if (player == null || player.data == null || player.data.dead) return;
            
            if (player.data.health < player.data.maxHealth)
            {
                // About 5 health per second, clamped so it never exceeds max health.
                player.data.health = Mathf.Min(player.data.maxHealth, player.data.health + 5f * Time.deltaTime);
            }
        }
    }
}
