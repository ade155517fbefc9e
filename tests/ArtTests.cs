/*
 * Checks how card art reaches cards and the table display. A built card whose class has a PNG gets
 * it as its sprite and on its icon. A copied card finds the art through its source card or its
 * title. Cards without art, or with a file that cannot be loaded, keep what they had. All tests
 * share the plug-in loaded once by PluginFixture through the "Plugin" collection, so the cards and
 * the load log are the same in every test.
 */
using UnityEngine;
using Xunit;

namespace AnimeCards.Tests
{
    [Collection("Plugin")]
    public class ArtTests
    {
        private readonly PluginFixture plugin;

        public ArtTests(PluginFixture plugin)
        {
            this.plugin = plugin;
        }

        [Fact]
        public void ACardWithAPngNamedAfterItsClassShowsThatImage()
        {
            CardInfo card = PluginFixture.Card(PluginFixture.ArtCard);
            Assert.NotNull(card.sprite);
            Assert.Equal("Sprite_" + PluginFixture.ArtCard, card.sprite.name);
            // These are the pixel sizes of the image the fixture gives ArtCard, so they show the
            // texture came from that file.
            Assert.Equal(3, card.sprite.texture.width);
            Assert.Equal(2, card.sprite.texture.height);
            Assert.Null(card.cardArt);

            UnityEngine.UI.Image icon = card.cardBase.GetComponent<CardInfoDisplayer>().icon;
            Assert.Same(card.sprite, icon.sprite);
            Assert.True(icon.enabled);
            Assert.True(icon.preserveAspect);
            Assert.Equal(Color.white, icon.color);
        }

        [Fact]
        public void DrawingACardShowsTheDrawnImageOnItsIcon()
        {
            CardInfo card = PluginFixture.Card(PluginFixture.ArtCard);
            CardInfoDisplayer displayer = new GameObject("Table", typeof(CardInfoDisplayer)).GetComponent<CardInfoDisplayer>();
            // The icon is disabled and tinted red first, so the asserts below show that DrawCard
            // itself enabled it and reset its colour.
            displayer.icon.enabled = false;
            displayer.icon.color = Color.red;

            // With no sprite, the icon is left as it was, still disabled.
            displayer.DrawCard(card.cardStats, card.cardName, card.cardDescription, null);
            Assert.False(displayer.icon.enabled);

            displayer.DrawCard(card.cardStats, card.cardName, card.cardDescription, card.sprite);
            Assert.Same(card.sprite, displayer.icon.sprite);
            Assert.True(displayer.icon.enabled);
            Assert.True(displayer.icon.preserveAspect);
            Assert.Equal(Color.white, displayer.icon.color);
            Object.Destroy(displayer.gameObject);
        }

        [Fact]
        public void ACopyFindsItsArtThroughItsSourceCardOrItsTitle()
        {
            CardInfo source = PluginFixture.Card(PluginFixture.ArtCard);
            Assert.Same(source.sprite, Wake(info => info.sourceCard = source).sprite);
            // The upper-cased title still finds the art, so the title lookup ignores case.
            Assert.Same(source.sprite, Wake(info => info.cardName = source.cardName.ToUpperInvariant()).sprite);
        }

        [Fact]
        public void ACardWithoutArtKeepsWhatItHad()
        {
            Assert.Null(PluginFixture.Card("NarutoRasengan").sprite);

            Sprite own = Sprite.Create(new Texture2D(2, 2, TextureFormat.RGBA32, false), new Rect(0f, 0f, 2f, 2f), new Vector2(0.5f, 0.5f), 100f);
            // A card whose title matches no art keeps the sprite it was given rather than having
            // it cleared.
            Assert.Same(own, Wake(info => { info.sprite = own; info.cardName = "A card of another mod"; }).sprite);

            // A file that is no PNG is skipped with a warning, and the card keeps no art.
            CardInfo bad = PluginFixture.Card(PluginFixture.BadArtCard);
            Assert.Null(bad.sprite);
            Assert.Null(bad.cardArt);
            Assert.Contains("Warning: LoadImage", this.plugin.LoadLog);

            // A title registered with no class name finds no art, and asking for it does not throw.
            AnimeArtManager.RegisterCard("A card with no class", null);
            Assert.Null(AnimeArtManager.GetCardArt("A card with no class"));
        }

        /// <summary>
        /// Wakes a card that is no built card, set up by the caller as the game would copy one.
        /// </summary>
        private static CardInfo Wake(System.Action<CardInfo> setUp)
        {
            GameObject obj = new GameObject("Copy");
            // The object is set up while inactive, so the fields are already in place when the
            // card wakes on SetActive(true), as on a copied card.
            obj.SetActive(false);
            CardInfo info = obj.AddComponent<CardInfo>();
            setUp(info);
            obj.SetActive(true);
            Object.Destroy(obj);
            return info;
        }
    }
}
