/*
 * Drives the plug-in from a console run. It adds the plug-in component and runs one frame, then
 * creates two players. For each command-line name it prints the matching card, draws it on a table
 * displayer and picks it for player 1, printing every stat field the pick changed. It then plays a
 * fixed round of hits, shots, a block, one second of frames and a lethal hit. Each round step goes
 * through Step, which runs the action and then prints both players and every projectile fired so
 * far. The shots list is the only state the steps share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AnimeCards;
using UnboundLib.Cards;
using UnityEngine;

namespace AnimeCards.Example
{
    /// <summary>
    /// Does the host's part: loads the plug-in as BepInEx and the engine would, lets player 1 pick
    /// each card named on the command line, then plays one short scripted round.
    /// </summary>
    public static class Program
    {
        private const float FrameTime = 0.05f;

        public static void Main(string[] args)
        {
            // The plug-in's Awake runs as it is added, its Start on the first frame.
            new GameObject("BepInEx_Manager").AddComponent<AnimeCardsPlugin>();
            // The card count printed next is read after this frame, so it includes whatever the
            // plug-in registered in its Start.
            EngineLoop.RunFrame(FrameTime);
            Console.WriteLine($"Built {CustomCard.BuiltCards.Count} cards.");

            Player one = PlayerManager.instance.AddPlayer(0, new Vector3(-3f, 0f, 0f));
            Player two = PlayerManager.instance.AddPlayer(1, new Vector3(3f, 0f, 0f));
            // Player 2 stands at x 3, so aiming along negative x points it toward player 1 at x
            // -3.
            two.data.aimDirection = new Vector3(-1f, 0f, 0f);
            CardInfoDisplayer table = new GameObject("Table", typeof(CardInfoDisplayer)).GetComponent<CardInfoDisplayer>();

            foreach (string name in args)
            {
                // Cards are matched by the class name of their CustomCard component, so arguments
                // must be names such as GokuKaioken rather than card titles. The match is exact
                // and case-sensitive, and an unknown name gives null.
                CardInfo card = CustomCard.BuiltCards.Find(c => c.GetComponent<CustomCard>().GetType().Name == name);
                if (card == null)
                {
                    Console.WriteLine($"No card is named {name}; skipped.");
                    continue;
                }
                Console.WriteLine($"\n{card.cardName} ({card.rarity}, {card.colorTheme}): {card.cardDescription}");
                foreach (CardInfoStat stat in card.cardStats)
                {
                    Console.WriteLine($"  {(stat.positive ? "+" : "-")} {stat.stat}: {stat.amount}");
                }
                // A card with no sprite prints "no art", so sprite.texture is read only when a
                // sprite exists.
                Console.WriteLine(card.sprite == null ? "  no art" : $"  art: {card.sprite.name}, {card.sprite.texture.width}x{card.sprite.texture.height}");
                table.DrawCard(card.cardStats, card.cardName, card.cardDescription, card.sprite);

                // Snapshot taken before the pick so the loop below prints only the fields the pick
                // changed. Stats returns the same keys each time for the same player, so
                // before[s.Key] is always found.
                Dictionary<string, object> before = Stats(one);
                card.GetComponent<ApplyCardStats>().Pick(one);
                // Equals compares the boxed values, so a field counts as changed only when its
                // value differs, for example a damage field multiplied by 2.2.
                foreach (KeyValuePair<string, object> stat in Stats(one).Where(s => !Equals(s.Value, before[s.Key])))
                {
                    Console.WriteLine($"  player 1 {stat.Key}: {before[stat.Key]} -> {stat.Value}");
                }
            }

            Console.WriteLine("\nThe round:");
            EngineLoop.RunFrame(FrameTime);
            List<GameObject> shots = new List<GameObject>();
            Step("player 2 hits player 1 for 20", shots, () => one.data.healthHandler.TakeDamage(new Vector2(20f, 0f), one.transform.position, Color.red, null, two));
            Step("player 1 shoots", shots, () => shots.AddRange(one.data.weaponHandler.gun.Shoot()));
            Step("player 2 shoots at player 1", shots, () => shots.AddRange(two.data.weaponHandler.gun.Shoot()));
            Step("player 1 blocks", shots, () => one.data.block.DoBlock());
            Step("one second passes", shots, () =>
            {
                // Steps of FrameTime up to one second give about 20 frames; float rounding in t
                // can add one more.
                for (float t = 0f; t < 1f; t += FrameTime)
                {
                    EngineLoop.RunFrame(FrameTime);
                }
            });
            Step("player 2 hits player 1 for more than its health", shots, () =>
            {
                // Damage is the current health plus 10, so the hit exceeds whatever health the
                // picked cards left. The following frame runs before Step prints the result.
                one.data.healthHandler.TakeDamage(new Vector2(one.data.health + 10f, 0f), one.transform.position, Color.red, null, two);
                EngineLoop.RunFrame(FrameTime);
            });
        }

        /// <summary>
        /// Runs the action first, so the printout shows the state after it. Shots keeps every
        /// projectile fired in earlier steps, so each step reprints them all.
        /// </summary>
        private static void Step(string what, List<GameObject> shots, Action action)
        {
            action();
            Console.WriteLine($"- {what}");
            foreach (Player player in PlayerManager.instance.players)
            {
                CharacterData data = player.data;
                Console.WriteLine($"  player {player.playerID + 1}: health {data.health:0.##}/{data.maxHealth:0.##}{(data.dead ? " dead" : "")}, stun {data.stunHandler.stunTime:0.##}s, at {player.transform.position}, speed x{data.stats.movementSpeed:0.##}");
            }
            foreach (GameObject shot in shots)
            {
                SpriteRenderer look = shot.GetComponent<SpriteRenderer>();
                TrailRenderer trail = shot.GetComponent<TrailRenderer>();
                // Only projectiles that have a SpriteRenderer print colour, trail and rotation;
                // the others print only damage, velocity and scale.
                Console.WriteLine($"  player {shot.GetComponent<ProjectileHit>().ownPlayer.playerID + 1}'s projectile: damage {shot.GetComponent<ProjectileHit>().damage:0.##}, velocity {shot.GetComponent<MoveTransform>().velocity}, scale {shot.transform.localScale.x:0.##}"
                    + (look == null ? "" : $", colour {look.color}, trail width x{trail.widthMultiplier:0.##} for {trail.time:0.##}s, rotation {shot.transform.localRotation}"));
            }
        }

        /// <summary>
        /// The player's gun, stat modifiers, block and max health, by name.
        /// </summary>
        private static Dictionary<string, object> Stats(Player player)
        {
            // maxHealth is added by hand because it is read from CharacterData, which is not among
            // the components scanned below.
            Dictionary<string, object> stats = new Dictionary<string, object> { ["maxHealth"] = player.data.maxHealth };
            foreach (Component part in new Component[] { player.data.weaponHandler.gun, player.data.stats, player.data.block })
            {
                // Only public instance value-type fields are kept, so reference fields are never
                // compared. Keys are prefixed with the component's type name, so equal field names
                // on gun, stats and block don't overwrite each other.
                foreach (FieldInfo field in part.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.FieldType.IsValueType))
                {
                    stats[part.GetType().Name + "." + field.Name] = field.GetValue(part);
                }
            }
            return stats;
        }
    }
}
