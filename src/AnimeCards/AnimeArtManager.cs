using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace AnimeCards
{
    /// <summary>
    /// Manages loading and resolving custom anime artwork for cards.
    /// </summary>
    public static class AnimeArtManager
    {
        /// <summary>
        /// All caches use case-insensitive keys, so "Nezuko" and "nezuko" share one entry.
        /// </summary>
        private static Dictionary<string, GameObject> artPrefabs = new Dictionary<string, GameObject>(StringComparer.OrdinalIgnoreCase);
        private static Dictionary<string, Sprite> artSprites = new Dictionary<string, Sprite>(StringComparer.OrdinalIgnoreCase);
        private static Dictionary<string, Texture2D> artTextures = new Dictionary<string, Texture2D>(StringComparer.OrdinalIgnoreCase);

        // Maps normalized keys to actual source class/file basenames
        private static Dictionary<string, string> normalizedToClass = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Empty until Initialize runs; lookups before that combine paths against an empty
        /// directory.
        /// </summary>
        private static string artDirectory = "";

        /// <summary>
        /// Initializes the art manager, sets art directories, and indexes all PNG files.
        /// </summary>
        public static void Initialize(string pluginPath)
        {
            if (string.IsNullOrEmpty(pluginPath))
            {
                // With no plugin path given, art is expected in an "Art" folder beside this
                // assembly.
                artDirectory = Path.Combine(Path.GetDirectoryName(typeof(AnimeArtManager).Assembly.Location), "Art");
            }
            else
            {
                artDirectory = Path.Combine(pluginPath, "Art");
            }

            // If the chosen folder is missing, the folder beside the assembly is tried; if neither
            // exists, artDirectory stays on the missing path.
            if (!Directory.Exists(artDirectory))
            {
                string fallbackPath = Path.Combine(Path.GetDirectoryName(typeof(AnimeArtManager).Assembly.Location), "Art");
                if (Directory.Exists(fallbackPath))
                {
                    artDirectory = fallbackPath;
                }
            }

            Debug.Log("[AnimeCards] Initialized Art Manager at: " + artDirectory);

            // Pre-index existing asset files by normalized name
            try
            {
                if (Directory.Exists(artDirectory))
                {
                    string[] files = Directory.GetFiles(artDirectory, "*.png");
                    foreach (string file in files)
                    {
                        string baseName = Path.GetFileNameWithoutExtension(file);
                        string normalized = NormalizeName(baseName);
                        // First file wins when two files normalize to the same key, e.g. "Nezuko
                        // Card.png" and "NezukoCard.png" both give "nezukocard".
                        if (!normalizedToClass.ContainsKey(normalized))
                        {
                            normalizedToClass[normalized] = baseName;
                        }
                    }
                    // Counts every PNG found, including ones skipped as duplicate keys.
                    Debug.Log("[AnimeCards] Indexed " + files.Length + " card art files.");
                }
            }
            catch (Exception ex)
            {
                Debug.LogWarning("[AnimeCards] Error indexing art directory: " + ex.Message);
            }
        }

        /// <summary>
        /// Normalizes a card name or class name for robust mapping (e.g. removes spaces and punctuation).
        /// </summary>
        public static string NormalizeName(string str)
        {
            // Keeps only letters and digits, lowercased: "I Am Atomic!" becomes "iamatomic". Null
            // and empty input both give an empty string.
            if (string.IsNullOrEmpty(str)) return "";
            System.Text.StringBuilder sb = new System.Text.StringBuilder(str.Length);
            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                if (char.IsLetterOrDigit(c))
                {
                    sb.Append(char.ToLowerInvariant(c));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Directly registers an explicit card title to class name mapping inside the manager.
        /// </summary>
        public static void RegisterCard(string cardTitle, string className)
        {
            if (!string.IsNullOrEmpty(className))
            {
                string normClass = NormalizeName(className);
                // Explicit registrations overwrite entries from the file index, unlike Initialize
                // which keeps the first.
                normalizedToClass[normClass] = className;
            }

            if (!string.IsNullOrEmpty(cardTitle) && !string.IsNullOrEmpty(className))
            {
                string normTitle = NormalizeName(cardTitle);
                // Maps the title to the class name only when there is one, so the title never
                // resolves to null or empty.
                normalizedToClass[normTitle] = className;
            }
        }

        /// <summary>
        /// Identifies what card class (e.g. "NezukoCard") corresponds to the card info.
        /// </summary>
        public static string IdentifyCard(CardInfo info)
        {
            if (info == null) return null;

            // 1. Check mod component type directly on this info object
            AnimeCardBase component = info.GetComponent<AnimeCardBase>();
            // A component on the card takes priority over any name match, so renaming a card's
            // title cannot change its art if the component is present.
            if (component != null)
            {
                return component.GetType().Name;
            }

            // 2. Check source card if this is a modified/game display copy
            if (info.sourceCard != null)
            {
                AnimeCardBase sourceComponent = info.sourceCard.GetComponent<AnimeCardBase>();
                if (sourceComponent != null)
                {
                    return sourceComponent.GetType().Name;
                }
            }

            // 3. Check card name mapping (standard info.cardName)
            if (!string.IsNullOrEmpty(info.cardName))
            {
                string className = IdentifyCardByName(info.cardName);
                if (!string.IsNullOrEmpty(className)) return className;
            }

            // 4. Check Unity object name
            if (!string.IsNullOrEmpty(info.name))
            {
                // Strips a marker and Unity's clone suffix so instantiated copies resolve to the
                // same name as their source.
                string cleanName = info.name.Replace("__ANIME__", "").Replace("(Clone)", "").Trim();
                string className = IdentifyCardByName(cleanName);
                if (!string.IsNullOrEmpty(className)) return className;
            }

            return null;
        }

        /// <summary>
        /// Resolves a card class name by card title / class name with normalization and a file fallback.
        /// </summary>
        public static string IdentifyCardByName(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;

            string normInput = NormalizeName(name);

            // 1. Check standard index (O(1))
            if (normalizedToClass.TryGetValue(normInput, out string mappedClass))
            {
                return mappedClass;
            }

            // 2. Check for a file with this exact name in the Art directory
            string exactPath = Path.Combine(artDirectory, name + ".png");
            // Uses the raw name, not the normalized one, so this only matches a file whose name is
            // spelled exactly as given.
            if (File.Exists(exactPath))
            {
                // Caches the hit so later lookups of the same name skip the file check.
                normalizedToClass[normInput] = name;
                return name;
            }

            return null;
        }

        /// <summary>
        /// Loads and builds a UI-compatible prefab GameObject containing the custom card artwork.
        /// </summary>
        public static GameObject GetCardArt(string cardName)
        {
            if (string.IsNullOrEmpty(cardName)) return null;

            string resolvedName = ResolveCardName(cardName);

            // Cache is keyed by the resolved name, so a title and its class name share one prefab.
            if (artPrefabs.TryGetValue(resolvedName, out GameObject cached))
            {
                return cached;
            }

            GameObject prefab = CreateArtPrefab(resolvedName);
            if (prefab != null)
            {
                // Failed loads are not cached, so a missing file is retried on every call.
                artPrefabs[resolvedName] = prefab;
            }
            return prefab;
        }

        /// <summary>
        /// Gets (and caches) the Sprite asset for a given card name.
        /// </summary>
        public static Sprite GetCardSprite(string cardName)
        {
            if (string.IsNullOrEmpty(cardName)) return null;

            string resolvedName = ResolveCardName(cardName);

            if (artSprites.TryGetValue(resolvedName, out Sprite cached))
            {
                return cached;
            }

            Texture2D tex = LoadCardTexture(resolvedName);
            if (tex != null)
            {
                // Pivot at the center and 100 pixels per unit; a 512x512 image becomes a 5.12x5.12
                // unit sprite.
                Sprite sprite = Sprite.Create(
                    tex, 
                    new Rect(0f, 0f, tex.width, tex.height), 
                    new Vector2(0.5f, 0.5f), 
                    100f
                );
                sprite.name = "Sprite_" + resolvedName;
                artSprites[resolvedName] = sprite;
                return sprite;
            }
            return null;
        }

        /// <summary>
        /// Loads image as Texture2D (cached) with fallback to the Art folder beside the assembly if the file is missing.
        /// </summary>
        public static Texture2D LoadCardTexture(string cardName)
        {
            if (string.IsNullOrEmpty(cardName)) return null;

            string resolvedName = ResolveCardName(cardName);

            // Only successful decodes are cached; missing or undecodable files are looked up again
            // each time.
            if (artTextures.TryGetValue(resolvedName, out Texture2D cached))
            {
                return cached;
            }

            try
            {
                string path = Path.Combine(artDirectory, resolvedName + ".png");
                
                // Fallback to the Art folder beside the assembly
                if (!File.Exists(path))
                {
                    // Covers the case where artDirectory differs from the folder beside the
                    // assembly.
                    string gameDirArt = Path.Combine(Path.GetDirectoryName(typeof(AnimeArtManager).Assembly.Location), "Art");
                    path = Path.Combine(gameDirArt, resolvedName + ".png");
                }

                if (File.Exists(path))
                {
                    byte[] bytes = File.ReadAllBytes(path);
                    // The starting 2x2 size is replaced when LoadImage decodes the file to its
                    // real dimensions.
                    Texture2D tex = new Texture2D(2, 2, TextureFormat.RGBA32, false);
                    
                    if (ImageConversion.LoadImage(tex, bytes))
                    {
                        tex.filterMode = FilterMode.Bilinear;
                        tex.wrapMode = TextureWrapMode.Clamp;
                        tex.name = "Tex_" + resolvedName;
                        artTextures[resolvedName] = tex;
                        return tex;
                    }
                    UnityEngine.Object.Destroy(tex);
                }
                else
                {
                    // Only the assembly-side path is reported, since it replaced the first path
                    // when that was missing.
                    Debug.LogWarning("[AnimeCards] Art file not found: " + path);
                }
            }
            catch (Exception ex)
            {
                Debug.LogWarning("[AnimeCards] Could not load image for " + resolvedName + ": " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Unknown names are returned unchanged, so callers may still find a file named exactly
        /// after the input.
        /// </summary>
        private static string ResolveCardName(string cardName)
        {
            string normName = NormalizeName(cardName);
            if (normalizedToClass.TryGetValue(normName, out string mapped))
            {
                return mapped;
            }
            return cardName;
        }

        private static GameObject CreateArtPrefab(string cardName)
        {
            Texture2D tex = LoadCardTexture(cardName);
            if (tex == null) return null;

            // Loads the texture first because GetCardSprite reuses the texture cache and would
            // return null without a file.
            Sprite sprite = GetCardSprite(cardName);

            string name = "Art_" + cardName;
            GameObject obj = new GameObject(name, typeof(RectTransform), typeof(CanvasRenderer), typeof(UnityEngine.UI.RawImage));
            // The prefab is cached statically, so it must survive scene loads or the cache would
            // hold a destroyed object.
            UnityEngine.Object.DontDestroyOnLoad(obj);

            RectTransform rt = obj.GetComponent<RectTransform>();
            
            // Center pivot, fixed size
            rt.anchorMin = new Vector2(0.5f, 0.5f);
            rt.anchorMax = new Vector2(0.5f, 0.5f);
            rt.pivot = new Vector2(0.5f, 0.5f);
            rt.sizeDelta = new Vector2(260f, 260f);
            rt.anchoredPosition = Vector2.zero;
            rt.localPosition = Vector3.zero;
            rt.localScale = Vector3.one;
            rt.localRotation = Quaternion.identity;

            UnityEngine.UI.RawImage ri = obj.GetComponent<UnityEngine.UI.RawImage>();
            ri.texture = tex;
            ri.color = Color.white;
            // Art is decorative and must not block clicks on the card underneath.
            ri.raycastTarget = false;
            ri.uvRect = new Rect(0f, 0f, 1f, 1f);

            CardArtAdjuster adjuster = obj.AddComponent<CardArtAdjuster>();
            adjuster.texture = tex;
            adjuster.sprite = sprite;

            obj.SetActive(true);
            return obj;
        }
    }

    /// <summary>
    /// Stretches the art over its parent container when that is large enough, otherwise centers it at a fixed size; re-applied on awake, start and enable.
    /// </summary>
    public class CardArtAdjuster : MonoBehaviour
    {
        public Texture2D texture;
        public Sprite sprite;

        private void Awake() => this.Adjust();
        private void Start() => this.Adjust();
        private void OnEnable() => this.Adjust();

        public void Adjust()
        {
            // Adjust is also called from Awake and OnEnable, so forcing active here runs the
            // layout whenever the object is shown.
            this.gameObject.SetActive(true);
            this.transform.localPosition = Vector3.zero;
            this.transform.localScale = Vector3.one;
            this.transform.localRotation = Quaternion.identity;

            RectTransform rt = this.GetComponent<RectTransform>();
            if (rt != null)
            {
                RectTransform parent = this.transform.parent as RectTransform;
                // Parents 30 units or smaller on either side are treated as not laid out yet, and
                // the art keeps the fixed 260x260 size instead of collapsing.
                if (parent != null && parent.rect.width > 30f && parent.rect.height > 30f)
                {
                    rt.anchorMin = Vector2.zero;
                    rt.anchorMax = Vector2.one;
                    rt.pivot = new Vector2(0.5f, 0.5f);
                    // Zero offsets with full anchors make the art exactly fill the parent.
                    rt.offsetMin = Vector2.zero;
                    rt.offsetMax = Vector2.zero;
                }
                else
                {
                    rt.anchorMin = new Vector2(0.5f, 0.5f);
                    rt.anchorMax = new Vector2(0.5f, 0.5f);
                    rt.pivot = new Vector2(0.5f, 0.5f);
                    rt.sizeDelta = new Vector2(260f, 260f);
                    rt.anchoredPosition = Vector2.zero;
                }
            }

            UnityEngine.UI.RawImage ri = this.GetComponent<UnityEngine.UI.RawImage>();
            if (ri != null)
            {
                if (this.texture != null)
                {
                    ri.texture = this.texture;
                }
                ri.color = Color.white;
                ri.enabled = true;
            }
        }
    }
}
