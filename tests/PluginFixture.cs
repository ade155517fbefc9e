using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnboundLib.Cards;
using UnityEngine;
using Xunit;

namespace AnimeCards.Tests
{
    /// <summary>
    /// Loads the plug-in once, as the example does: art files are laid beside the plug-in's DLL
    /// first, then the plug-in is added (Awake) and a frame runs (Start builds the cards).
    /// </summary>
    public sealed class PluginFixture
    {
        /// <summary>
        /// The card whose class has a PNG (3x2 red pixels) in the Art folder.
        /// </summary>
        public const string ArtCard = "SaitamaSeriousPunch";

        /// <summary>
        /// The card whose class has a file in the Art folder that is no PNG.
        /// </summary>
        public const string BadArtCard = "GojoSixEyes";

        private const string Png = "iVBORw0KGgoAAAANSUhEUgAAAAMAAAACCAYAAACddGYaAAAAEUlEQVR4nGP4z8DwH4YZkDkAm34L9XKwuTwAAAAASUVORK5CYII=";

        public PluginFixture()
        {
            string art = Path.Combine(Path.GetDirectoryName(typeof(AnimeCardsPlugin).Assembly.Location), "Art");
            Directory.CreateDirectory(art);
            File.WriteAllBytes(Path.Combine(art, ArtCard + ".png"), Convert.FromBase64String(Png));
            File.WriteAllText(Path.Combine(art, BadArtCard + ".png"), "no image");
            this.LoadLog = Capture(() =>
            {
                new GameObject("BepInEx_Manager").AddComponent<AnimeCardsPlugin>();
                EngineLoop.RunFrame(0.02f);
            });
        }

        /// <summary>
        /// What the engine's console showed while the plug-in loaded.
        /// </summary>
        public string LoadLog { get; }

        public static CardInfo Card(string className) => CustomCard.BuiltCards.Single(c => c.GetComponent<CustomCard>().GetType().Name == className);

        public static string Capture(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            Console.SetOut(log);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return log.ToString();
        }
    }

    [CollectionDefinition("Plugin")]
    public sealed class PluginCollection : ICollectionFixture<PluginFixture>
    {
    }

    /// <summary>
    /// A round as the example plays it: player 1 (team 0) at (-3, 0) and player 2 (team 1) at
    /// (3, 0), aiming at each other. Disposing it takes its players and projectiles away.
    /// </summary>
    public sealed class Round : IDisposable
    {
        private readonly List<GameObject> objects = new List<GameObject>();

        public Round()
        {
            PlayerManager.instance = new PlayerManager();
            this.One = this.Add(0, new Vector3(-3f, 0f, 0f));
            this.Two = this.Add(1, new Vector3(3f, 0f, 0f));
            this.Two.data.aimDirection = new Vector3(-1f, 0f, 0f);
        }

        public Player One { get; }

        public Player Two { get; }

        public Player Add(int teamID, Vector3 position)
        {
            Player player = PlayerManager.instance.AddPlayer(teamID, position);
            this.objects.Add(player.gameObject);
            return player;
        }

        /// <summary>
        /// The player picks the card; a frame with no time in it starts what the card attached.
        /// </summary>
        public void Pick(string card, Player player = null)
        {
            PluginFixture.Card(card).GetComponent<ApplyCardStats>().Pick(player ?? this.One);
            EngineLoop.RunFrame(0f);
        }

        public GameObject Shoot(Player player)
        {
            GameObject[] shots = player.data.weaponHandler.gun.Shoot();
            this.objects.AddRange(shots);
            return shots[0];
        }

        public static void Frames(int count, float deltaTime)
        {
            for (int i = 0; i < count; i++)
            {
                EngineLoop.RunFrame(deltaTime);
            }
        }

        public void Dispose()
        {
            foreach (GameObject obj in this.objects)
            {
                UnityEngine.Object.Destroy(obj);
            }
            EngineLoop.RunFrame(0f);
        }
    }
}
