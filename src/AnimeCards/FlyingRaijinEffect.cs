/*
 * Remembers where the latest projectile was when it was fired and moves the player there on the
 * next block. OnShoot writes markPosition and hasMark, and OnBlock reads and clears them, so each
 * mark is used only once.
 */
using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// Naruto Minato: Flying Thunder God - Marks a location on shoot, and teleports to it on block.
    /// </summary>
    public class FlyingRaijinEffect : MonoBehaviour
    {
        private Player player;
        private Vector3 markPosition;
        /// <summary>
        /// This stays false until a shot and again after each teleport, so a block without a new
        /// shot does nothing.
        /// </summary>
        private bool hasMark = false;

        private void Start()
        {
            player = GetComponent<Player>();
            if (player != null && player.data != null)
            {
                if (player.data.block != null) player.data.block.BlockAction += OnBlock;
                if (player.data.weaponHandler != null && player.data.weaponHandler.gun != null)
                    player.data.weaponHandler.gun.ShootPojectileAction += OnShoot;
            }
        }

        private void OnDestroy()
        {
            if (player != null && player.data != null)
            {
                if (player.data.block != null) player.data.block.BlockAction -= OnBlock;
                if (player.data.weaponHandler != null && player.data.weaponHandler.gun != null)
                    player.data.weaponHandler.gun.ShootPojectileAction -= OnShoot;
            }
        }

        private void OnShoot(GameObject projectile)
        {
            if (projectile != null)
            {
                // Vector3 is a value type, so the mark stays where the projectile was at this
                // moment rather than following its flight.
                markPosition = projectile.transform.position;
                hasMark = true;
            }
        }

        private void OnBlock(BlockTrigger.BlockTriggerType trigger)
        {
            if (hasMark && player != null)
            {
                // Each shot overwrites the mark, so the teleport goes to the latest shot's point,
                // and the mark is then spent.
                player.transform.position = markPosition;
                hasMark = false;
            }
        }
    }
}
