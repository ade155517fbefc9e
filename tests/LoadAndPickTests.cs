/*
 * Checks that loading the plugin patched its two targets, logged its managers and built all 500
 * cards. It also checks that picking or removing cards in a Round changes the player's gun, stats,
 * block and attached effects. The shared PluginFixture supplies the load log and finds cards by
 * name through PluginFixture.Card.
 */
using System.Linq;
using HarmonyLib;
using UnboundLib.Cards;
using UnityEngine;
using Xunit;

namespace AnimeCards.Tests
{
    [Collection("Plugin")]
    public class LoadAndPickTests
    {
        private readonly PluginFixture plugin;

        public LoadAndPickTests(PluginFixture plugin)
        {
            // Kept so the load test can read the log captured when the fixture loaded the plugin.
            this.plugin = plugin;
        }

        [Fact]
        public void LoadingPatchesBothTargetsAndBuildsEveryCardWithItsFace()
        {
            // Harmony lists the mod id among the owners of CardInfo.Awake and
            // CardInfoDisplayer.DrawCard, which shows the plugin patched both.
            Assert.Contains(AnimeCardsPlugin.ModId, Harmony.GetPatchInfo(AccessTools.Method(typeof(CardInfo), "Awake")).Owners);
            Assert.Contains(AnimeCardsPlugin.ModId, Harmony.GetPatchInfo(AccessTools.Method(typeof(CardInfoDisplayer), "DrawCard")).Owners);
            Assert.Contains("Initialized Art Manager at: " + System.IO.Path.GetDirectoryName(typeof(AnimeCardsPlugin).Assembly.Location), this.plugin.LoadLog);
            Assert.Contains("Initialized Bullet Manager", this.plugin.LoadLog);

            // Every built card carries a different AnimeCardBase subclass, and none has an empty
            // name, description or stat list.
            Assert.Equal(500, CustomCard.BuiltCards.Count);
            Assert.Equal(500, CustomCard.BuiltCards.Select(c => c.GetComponent<AnimeCardBase>().GetType()).Distinct().Count());
            Assert.All(CustomCard.BuiltCards, card =>
            {
                Assert.False(string.IsNullOrEmpty(card.cardName));
                Assert.False(string.IsNullOrEmpty(card.cardDescription));
                Assert.NotEmpty(card.cardStats);
            });

            CardInfo hollowPurple = PluginFixture.Card("GojoHollowPurple");
            Assert.Equal("Gojo: Hollow Purple", hollowPurple.cardName);
            Assert.Equal(CardInfo.Rarity.Rare, hollowPurple.rarity);
            Assert.Equal(CardThemeColor.CardThemeColorType.EvilPurple, hollowPurple.colorTheme);
            // Each stat is flattened to "stat amount positive", so order, amount and sign are
            // checked together.
            Assert.Equal(new[] { "Damage +180% True", "Bullet Size +200% True", "Unblockable Ignores Shields True", "Reload Time +0.8s False" },
                hollowPurple.cardStats.Select(s => $"{s.stat} {s.amount} {s.positive}"));
        }

        [Fact]
        public void PickingCardsPutsTheirModifiersOnThePlayer()
        {
            using Round round = new Round();
            // Rasengan and Crazy Diamond picked together give these gun, life steal and block
            // healing values.
            round.Pick("NarutoRasengan");
            round.Pick("JosukeCrazyDiamond");

            Gun gun = round.One.data.weaponHandler.gun;
            Assert.Equal(70f, gun.damage, 3);
            Assert.Equal(2f, gun.knockback, 3);
            Assert.Equal(1.4f, gun.size, 3);
            Assert.Equal(2, gun.reflects);
            Assert.Equal(0.2f, round.One.data.stats.lifeSteal, 3);
            Assert.Equal(20f, round.One.data.block.healing, 3);

            // Factors compound across copies; Gojo: Infinite Void raises the block cooldown by 30%.
            round.Pick("GojoInfiniteVoid");
            round.Pick("GojoInfiniteVoid");
            // Two copies give 1.3 × 1.3 = 1.69.
            Assert.Equal(1.69f, round.One.data.block.cdMultiplier, 3);

            // Goku: Spirit Bomb takes two rounds off the magazine of 3.
            round.Pick("GokuSpiritBomb");
            Assert.Equal(1, gun.ammo);
        }

        [Fact]
        public void PickingACardAttachesItsEffectAndRemovingItTakesItAway()
        {
            using Round round = new Round();
            round.Pick("GojoInfiniteVoid");
            round.Pick("GojoInfiniteVoid");
            Assert.NotNull(round.One.GetComponent<TimeStopEffect>());

            // Both copies go in one frame, as when all cards are cleared.
            PluginFixture.Card("GojoInfiniteVoid").GetComponent<ApplyCardStats>().Remove(round.One);
            PluginFixture.Card("GojoInfiniteVoid").GetComponent<ApplyCardStats>().Remove(round.One);
            // A zero-length frame lets the removal take effect without advancing any timer.
            EngineLoop.RunFrame(0f);
            Assert.Null(round.One.GetComponent<TimeStopEffect>());
        }
    }
}
