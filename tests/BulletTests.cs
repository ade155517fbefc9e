/*
 * Checks how held cards change projectiles. Through the Round helper, it picks cards for player
 * one, fires, and reads each shot's sprite colour, scale, trail and rotation. The card picked last
 * sets the look, and removing cards steps back through the earlier ones.
 */
using UnityEngine;
using Xunit;

namespace AnimeCards.Tests
{
    [Collection("Plugin")]
    public class BulletTests
    {
        public BulletTests(PluginFixture plugin)
        {
        }

        [Fact]
        public void AHoldersProjectileTakesItsCardsLookUntilTheCardIsRemoved()
        {
            using Round round = new Round();
            round.Pick("NarutoRasengan");
            round.Pick("GojoHollowPurple");

            // GojoHollowPurple: "#bb33ff", size x1.5, trail width x2.0 for 0.6 s.
            GameObject shot = round.Shoot(round.One);
            Assert.Equal(new Color(0xbb / 255f, 0x33 / 255f, 1f, 1f), shot.GetComponent<SpriteRenderer>().color);
            // The projectile's scale is the gun's size times this card's 1.5.
            Assert.Equal(round.One.data.weaponHandler.gun.size * 1.5f, shot.transform.localScale.x, 3);
            Assert.Equal(2.0f, shot.GetComponent<TrailRenderer>().widthMultiplier, 3);
            Assert.Equal(0.6f, shot.GetComponent<TrailRenderer>().time, 3);
            // Player two holds no card, so its shot gets no SpriteRenderer at all.
            Assert.Null(round.Shoot(round.Two).GetComponent<SpriteRenderer>());

            // Removed, the look falls back to the card picked before (NarutoRasengan, "#44bbff"), then to none.
            PluginFixture.Card("GojoHollowPurple").GetComponent<ApplyCardStats>().Remove(round.One);
            Assert.Equal(new Color(0x44 / 255f, 0xbb / 255f, 1f, 1f), round.Shoot(round.One).GetComponent<SpriteRenderer>().color);
            PluginFixture.Card("NarutoRasengan").GetComponent<ApplyCardStats>().Remove(round.One);
            Assert.Null(round.Shoot(round.One).GetComponent<SpriteRenderer>());
        }

        [Fact]
        public void EachModeMovesTheProjectileEveryFrame()
        {
            using Round round = new Round();
            round.Pick("LeviBeybladeSlash");
            GameObject spin = round.Shoot(round.One);
            round.One.data.aimDirection = new Vector3(0f, 1f, 0f);
            round.Pick("GutsDragonslayer");
            GameObject directional = round.Shoot(round.One);

            // LeviBeybladeSlash spins at 720 degrees a second; GutsDragonslayer faces along its flight.
            Round.Frames(2, 0.1f);
            // Two frames of 0.1 s at 720 degrees a second give 144 degrees. Comparing the strings
            // at three decimals avoids exact float equality.
            Assert.Equal(Quaternion.Euler(0f, 0f, 144f).ToString(), spin.transform.localRotation.ToString());
            // The aim was set straight up before this shot, and along that flight the angle is 90
            // degrees.
            Assert.Equal(Quaternion.Euler(0f, 0f, 90f).ToString(), directional.transform.localRotation.ToString());
        }
    }
}
