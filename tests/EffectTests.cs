/*
 * Drives each card effect through a Round. A test picks a card for round.One and places extra
 * players with Round.Add by team and position. It then triggers the effect by blocking, shooting,
 * dealing damage or stepping frames with Round.Frames, and checks stun, velocity, position, health
 * and stats against the effect's figures. The asserted positions show round.One starting at
 * (-3,0,0) and the enemy round.Two at (3,0,0), and the distance thresholds below are measured from
 * those spots. Each Round is disposed when its test ends.
 */
using System;
using UnityEngine;
using Xunit;

namespace AnimeCards.Tests
{
    /// <summary>
    /// Each effect component as the card that attaches it sets it up, with the figures from the
    /// effect's own file.
    /// </summary>
    [Collection("Plugin")]
    public class EffectTests
    {
        /// <summary>
        /// Taking the collection fixture makes xUnit build the shared plugin load before any test
        /// in the Plugin collection runs, and tests in one collection run one at a time.
        /// </summary>
        public EffectTests(PluginFixture plugin)
        {
        }

        [Fact]
        public void TimeStopStunsEveryLivingEnemyHoweverFar()
        {
            using Round round = new Round();
            round.Pick("GojoInfiniteVoid");
            // Team 1 is the enemy team and team 0 is round.One's own. far is 103 from the blocker,
            // mate is an ally 1 away and dead is a dead enemy, so the three cover range, team and
            // the living check.
            Player far = round.Add(1, new Vector3(100f, 0f, 0f));
            Player mate = round.Add(0, new Vector3(-4f, 0f, 0f));
            Player dead = round.Add(1, new Vector3(4f, 0f, 0f));
            dead.data.dead = true;

            round.One.data.block.DoBlock();

            Assert.Equal(1.75f, round.Two.data.stunHandler.stunTime, 3);
            Assert.Equal(1.75f, far.data.stunHandler.stunTime, 3);
            Assert.Equal(0f, mate.data.stunHandler.stunTime);
            Assert.Equal(0f, round.One.data.stunHandler.stunTime);
            Assert.Equal(0f, dead.data.stunHandler.stunTime);
        }

        [Fact]
        public void AlmightyPushThrowsAndStunsEnemiesCloserThanFourteen()
        {
            using Round round = new Round();
            round.Pick("PainShinraTensei");
            // edge sits at x=11, exactly 14 from the blocker at x=-3, and must be left alone, so
            // the range is strictly below 14; onTop shares the blocker's spot.
            Player edge = round.Add(1, new Vector3(11f, 0f, 0f));
            Player onTop = round.Add(1, new Vector3(-3f, 0f, 0f));

            round.One.data.block.DoBlock();

            // round.Two is 6 to the right of the blocker, so the push of 35 points along +x.
            Near(new Vector3(35f, 0f, 0f), round.Two.data.velocity);
            Assert.Equal(1f, round.Two.data.stunHandler.stunTime, 3);
            Near(Vector3.zero, edge.data.velocity);
            Assert.Equal(0f, edge.data.stunHandler.stunTime);
            // An enemy on the blocker's spot has no direction away from it and is pushed up.
            Near(new Vector3(0f, 35f, 0f), onTop.data.velocity);
        }

        [Fact]
        public void ConquerorsHakiStunsAndPushesEnemiesUpToSixAndAHalf()
        {
            using Round round = new Round();
            round.Pick("LuffyConquerorsHaki");
            // edge is 6.5 straight above the blocker and is included; outside is 7 below and is
            // not.
            Player edge = round.Add(1, new Vector3(-3f, 6.5f, 0f));
            Player outside = round.Add(1, new Vector3(-3f, -7f, 0f));

            round.One.data.block.DoBlock();

            Assert.Equal(0.8f, round.Two.data.stunHandler.stunTime, 3);
            // The push of 20 runs from the blocker toward each enemy: +x for round.Two and +y for
            // edge.
            Near(new Vector3(20f, 0f, 0f), round.Two.data.velocity);
            Assert.Equal(0.8f, edge.data.stunHandler.stunTime, 3);
            Near(new Vector3(0f, 20f, 0f), edge.data.velocity);
            Assert.Equal(0f, outside.data.stunHandler.stunTime);
            Near(Vector3.zero, outside.data.velocity);
        }

        [Fact]
        public void RulersAuthorityLiftsAndStunsEnemiesCloserThanTwelve()
        {
            using Round round = new Round();
            round.Pick("TatsumakiTornadoTwister");
            // edge at x=9 is exactly 12 from the blocker and must be untouched.
            Player edge = round.Add(1, new Vector3(9f, 0f, 0f));

            round.One.data.block.DoBlock();

            // The lift is straight up at 28, whichever side the enemy is on.
            Near(new Vector3(0f, 28f, 0f), round.Two.data.velocity);
            Assert.Equal(0.75f, round.Two.data.stunHandler.stunTime, 3);
            Near(Vector3.zero, edge.data.velocity);
            Assert.Equal(0f, edge.data.stunHandler.stunTime);
        }

        [Fact]
        public void IAmAtomicDamagesThrowsAndStunsEnemiesCloserThanEighteen()
        {
            using Round round = new Round();
            round.Pick("CosmicGarouAllFiction");
            Player onTop = round.Add(1, new Vector3(-3f, 0f, 0f));
            // edge at x=15 is exactly 18 away; onTop has no direction away from the blocker and is
            // thrown straight up.
            Player edge = round.Add(1, new Vector3(15f, 0f, 0f));
            float health = round.Two.data.health;

            round.One.data.block.DoBlock();

            // Damage of 60 comes off health directly. edge is compared with round.Two's starting
            // health, so both enemies start with the same value.
            Assert.Equal(health - 60f, round.Two.data.health, 3);
            Near(new Vector3(40f, 0f, 0f), round.Two.data.velocity);
            Assert.Equal(1.5f, round.Two.data.stunHandler.stunTime, 3);
            Near(new Vector3(0f, 40f, 0f), onTop.data.velocity);
            Assert.Equal(health, edge.data.health);
            Near(Vector3.zero, edge.data.velocity);
            Assert.Equal(0f, edge.data.stunHandler.stunTime);
        }

        [Fact]
        public void BoogieWoogieSwapsWithTheNearestEnemyOnly()
        {
            using Round round = new Round();
            round.Pick("AoiTodoBoogieSwap");
            // far is 13 away against round.Two's 6, so only round.Two trades places, and the two
            // positions are exchanged exactly.
            Player far = round.Add(1, new Vector3(10f, 0f, 0f));

            round.One.data.block.DoBlock();

            Near(new Vector3(3f, 0f, 0f), round.One.transform.position);
            Near(new Vector3(-3f, 0f, 0f), round.Two.transform.position);
            Near(new Vector3(10f, 0f, 0f), far.transform.position);
        }

        [Fact]
        public void RoomShamblesSwapsWithTheNearestLivingEnemy()
        {
            using Round round = new Round();
            round.Pick("TrafalgarLawRoom");
            // The dead enemy at the origin is nearer (3) than round.Two (6), yet it is skipped and
            // keeps its spot.
            Player dead = round.Add(1, new Vector3(0f, 0f, 0f));
            dead.data.dead = true;

            round.One.data.block.DoBlock();

            Near(new Vector3(3f, 0f, 0f), round.One.transform.position);
            Near(new Vector3(-3f, 0f, 0f), round.Two.transform.position);
            Near(Vector3.zero, dead.transform.position);
        }

        [Fact]
        public void InstantTransmissionBlinksAlongTheAimButNotWithoutOne()
        {
            using Round round = new Round();
            round.Pick("KakashiKamui");
            round.One.data.aimDirection = new Vector3(0f, 1f, 0f);

            round.One.data.block.DoBlock();
            // Aim (0,1,0) moves the blocker 8.5 up from (-3,0,0).
            Near(new Vector3(-3f, 8.5f, 0f), round.One.transform.position);

            // With zero aim the block leaves the player where it was.
            round.One.data.aimDirection = Vector3.zero;
            round.One.data.block.DoBlock();
            Near(new Vector3(-3f, 8.5f, 0f), round.One.transform.position);
        }

        [Fact]
        public void TimeErasureBlinksSevenAndSpeedsUpByFortyPercentForAWhile()
        {
            using Round round = new Round();
            round.Pick("DiavoloKingCrimsonErase");
            float speed = round.One.data.stats.movementSpeed;

            // Each block moves the player 7 along +x, so -3+7+7=11. The speed factor stays 1.4
            // rather than compounding to 1.96.
            round.One.data.block.DoBlock();
            round.One.data.block.DoBlock();

            Near(new Vector3(11f, 0f, 0f), round.One.transform.position);
            Assert.Equal(speed * 1.4f, round.One.data.stats.movementSpeed, 3);
            // Two one-second frames are enough for the boost to end and speed to return to its
            // starting value.
            Round.Frames(2, 1f);
            Assert.Equal(speed, round.One.data.stats.movementSpeed, 3);
        }

        [Fact]
        public void FlyingRaijinReturnsToTheLastShotOnce()
        {
            using Round round = new Round();
            round.Pick("MinatoHiraishin");

            // With no shot fired yet, the block does nothing.
            round.One.data.block.DoBlock();
            Near(new Vector3(-3f, 0f, 0f), round.One.transform.position);

            // The shot leaves from (-3,0,0), and the next block returns the player to that spot.
            round.Shoot(round.One);
            round.One.transform.position = new Vector3(5f, 5f, 0f);
            round.One.data.block.DoBlock();
            Near(new Vector3(-3f, 0f, 0f), round.One.transform.position);

            // The mark is used up by that return, so a second block with no new shot leaves the
            // player in place.
            round.One.transform.position = new Vector3(1f, 1f, 0f);
            round.One.data.block.DoBlock();
            Near(new Vector3(1f, 1f, 0f), round.One.transform.position);
        }

        [Fact]
        public void BlackFlashMakesAShotHitHarderAndLookBigger()
        {
            using Round round = new Round();
            round.Pick("YujiBlackFlash");
            // Random.Next is a static delegate shared by every test. It is saved here and restored
            // in finally, so later tests draw normally even if a shot throws.
            Func<float> next = UnityEngine.Random.Next;
            GameObject plain;
            GameObject flash;
            try
            {
                // The chance is strictly below 0.25, so 0.25 itself is no Black Flash.
                UnityEngine.Random.Next = () => 0.25f;
                plain = round.Shoot(round.One);
                UnityEngine.Random.Next = () => 0.1f;
                flash = round.Shoot(round.One);
            }
            finally
            {
                UnityEngine.Random.Next = next;
            }

            // The flash shot's damage is 2.5 times the plain shot's and its scale 1.4 times.
            Assert.Equal(plain.GetComponent<ProjectileHit>().damage * 2.5f, flash.GetComponent<ProjectileHit>().damage, 3);
            Near(plain.transform.localScale * 1.4f, flash.transform.localScale);
        }

        [Fact]
        public void ExplosionStunStunsTheShooterForEveryProjectile()
        {
            using Round round = new Round();
            round.Pick("MeguminExplosion");
            // Stun is 1.2 for each projectile fired, so the expected value scales with the gun's
            // projectile count.
            int projectiles = round.One.data.weaponHandler.gun.numberOfProjectiles;

            round.Shoot(round.One);
            Assert.Equal(1.2f * projectiles, round.One.data.stunHandler.stunTime, 3);

            // A second shot adds to the remaining stun instead of resetting it, with no frame in
            // between: 2.4 per projectile in total.
            round.Shoot(round.One);
            Assert.Equal(2.4f * projectiles, round.One.data.stunHandler.stunTime, 3);
        }

        [Fact]
        public void BaryonModeDrainsTwoPercentASecondButLeavesFive()
        {
            using Round round = new Round();
            round.Pick("NarutoBaryonMode");
            float health = round.One.data.health;

            // Ten frames of 0.1 make one second, which drains 2% of max health.
            Round.Frames(10, 0.1f);
            Assert.Equal(health - round.One.data.maxHealth * 0.02f, round.One.data.health, 3);

            // Starting from 5.5, twenty frames of drain would carry health past 5 if the drain did
            // not stop.
            round.One.data.health = 5.5f;
            Round.Frames(20, 0.1f);
            // Draining stops once health is within one frame's drain of 5.
            Assert.InRange(round.One.data.health, 5f, 5f + round.One.data.maxHealth * 0.02f * 0.1f + 1e-4f);
        }

        [Fact]
        public void BerserkerArmorGrowsSpeedAndLifeStealWithMissingHealth()
        {
            using Round round = new Round();
            round.Pick("GutsBerserkerArmor");
            float speed = round.One.data.stats.movementSpeed;

            // At full health nothing is missing, so speed is unchanged and life steal is its base
            // of 0.1.
            Round.Frames(1, 0.02f);
            Assert.Equal(speed, round.One.data.stats.movementSpeed, 3);
            Assert.Equal(0.1f, round.One.data.stats.lifeSteal, 3);

            // At a quarter of max health 75% is missing, giving speed times 1 + 0.75 × 0.8 = 1.6
            // and life steal of 0.4.
            round.One.data.health = round.One.data.maxHealth * 0.25f;
            Round.Frames(1, 0.02f);
            Assert.Equal(speed * (1f + 0.75f * 0.8f), round.One.data.stats.movementSpeed, 3);
            Assert.Equal(0.4f, round.One.data.stats.lifeSteal, 3);
        }

        [Fact]
        public void VampireRegenHealsFiveASecondUpToMaxHealth()
        {
            using Round round = new Round();
            round.Pick("DioVampire");
            float max = round.One.data.maxHealth;
            // One second at 5 per second takes max-10 to max-5. The next two seconds would add 10
            // but stop exactly at max.
            round.One.data.health = max - 10f;

            Round.Frames(10, 0.1f);
            Assert.Equal(max - 5f, round.One.data.health, 3);

            Round.Frames(20, 0.1f);
            Assert.Equal(max, round.One.data.health);
        }

        [Fact]
        public void KingEngineStunsEnemiesCloserThanTenEveryHalfSecond()
        {
            using Round round = new Round();
            round.Pick("KingEngineIntimidation");
            Player edge = round.Add(1, new Vector3(7f, 0f, 0f));

            // Three frames of 0.125 reach 0.375 seconds, before the first pulse at 0.5.
            Round.Frames(3, 0.125f);
            Assert.Equal(0f, round.Two.data.stunHandler.stunTime);

            Round.Frames(1, 0.125f);
            // The pulse comes before the enemy's own stun runs down in the same frame.
            Assert.InRange(round.Two.data.stunHandler.stunTime, 0.3f - 0.125f - 1e-4f, 0.3f + 1e-4f);
            // edge at x=7 is exactly 10 away and gets no stun.
            Assert.Equal(0f, edge.data.stunHandler.stunTime);
        }

        [Fact]
        public void LimitlessInfinitySlowsEnemyShotsNearbyButNotOwnShots()
        {
            using Round round = new Round();
            round.Pick("GojoLimitless");
            // round.Two moves to 2 from round.One, so its shot starts inside the slowing range.
            round.Two.transform.position = new Vector3(-1f, 0f, 0f);
            MoveTransform enemyShot = round.Shoot(round.Two).GetComponent<MoveTransform>();
            MoveTransform ownShot = round.Shoot(round.One).GetComponent<MoveTransform>();
            Vector3 enemyVelocity = enemyShot.velocity;
            Vector3 ownVelocity = ownShot.velocity;

            // Each frame multiplies an enemy shot's velocity by 0.65, so two frames leave 0.4225
            // of the original.
            Round.Frames(1, 0.02f);
            Near(enemyVelocity * 0.65f, enemyShot.velocity);

            Round.Frames(1, 0.02f);
            Near(enemyVelocity * (0.65f * 0.65f), enemyShot.velocity);
            Near(ownVelocity, ownShot.velocity);
        }

        [Fact]
        public void ReturnByDeathRevivesOnce()
        {
            using Round round = new Round();
            round.Pick("SubaruReturnByDeath");
            CharacterData data = round.One.data;

            // Damage of health + 10 is lethal, and the first death is undone on the next frame.
            data.healthHandler.TakeDamage(new Vector2(data.health + 10f, 0f), Vector2.zero, Color.red, null, round.Two);
            Assert.True(data.dead);

            Round.Frames(1, 0.02f);
            // Revival sets health to 75% of max and moves the player to (-3,4,0).
            Assert.False(data.dead);
            Assert.Equal(data.maxHealth * 0.75f, data.health, 3);
            Near(new Vector3(-3f, 4f, 0f), round.One.transform.position);

            // The second death stays: the player is still dead after a frame and has not been
            // moved again.
            data.healthHandler.TakeDamage(new Vector2(data.health + 10f, 0f), Vector2.zero, Color.red, null, round.Two);
            Round.Frames(1, 0.02f);
            Assert.True(data.dead);
            Assert.True(data.health <= 0f);
            Near(new Vector3(-3f, 4f, 0f), round.One.transform.position);
        }

        /// <summary>
        /// Compares each axis to three decimal places, so float rounding in the effects doesn't
        /// fail a check.
        /// </summary>
        private static void Near(Vector3 expected, Vector3 actual)
        {
            Assert.Equal(expected.x, actual.x, 3);
            Assert.Equal(expected.y, actual.y, 3);
            Assert.Equal(expected.z, actual.z, 3);
        }
    }
}
