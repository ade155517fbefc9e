// Stand-in for the engine's textures, sprites, renderers and 2D physics queries. Nothing is drawn:
// a texture holds the size of its decoded image, a renderer the values it would draw with, and
// Physics2D answers from the positions of the live colliders. PNG data is decoded for real by
// StbImageSharp.
using System;
using System.Collections.Generic;
using StbImageSharp;

namespace UnityEngine
{
    public enum TextureFormat
    {
        RGBA32,
    }

    public enum FilterMode
    {
        Point,
        Bilinear,
    }

    public enum TextureWrapMode
    {
        Repeat,
        Clamp,
    }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
        public FilterMode filterMode { get; set; }
        public TextureWrapMode wrapMode { get; set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            this.Resize(width, height);
        }

        internal void Resize(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public static class ImageConversion
    {
        /// <summary>
        /// Decodes PNG (or other image) data into the texture, which takes the image's size. Data
        /// that is no image leaves the texture as it was and returns false.
        /// </summary>
        public static bool LoadImage(Texture2D tex, byte[] data)
        {
            try
            {
                ImageResult image = ImageResult.FromMemory(data, ColorComponents.RedGreenBlueAlpha);
                tex.Resize(image.Width, image.Height);
                return true;
            }
            catch (Exception e)
            {
                Debug.LogWarning("LoadImage: the data is no image (" + e.Message + ")");
                return false;
            }
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        /// <summary>
        /// A sprite of the given part of the texture; nothing is drawn, so only the texture is kept.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            return new Sprite { texture = texture };
        }
    }

    public class CanvasRenderer : Component
    {
    }

    /// <summary>
    /// Draws a sprite in the world, tinted by its colour.
    /// </summary>
    public class SpriteRenderer : Behaviour
    {
        public Color color { get; set; } = Color.white;
    }

    /// <summary>
    /// Draws a trail behind a moving object: widthMultiplier scales its width, and time is how many
    /// seconds a point of the trail lasts.
    /// </summary>
    public class TrailRenderer : Behaviour
    {
        public float widthMultiplier { get; set; } = 1f;
        public float time { get; set; } = 5f;
    }

    public enum ForceMode2D
    {
        Force,
        Impulse,
    }

    /// <summary>
    /// Marks its object as something that Physics2D finds at the object's position.
    /// </summary>
    public class Collider2D : Behaviour
    {
    }

    public static class Physics2D
    {
        /// <summary>
        /// Every enabled collider on an active object within radius of point.
        /// </summary>
        public static Collider2D[] OverlapCircleAll(Vector2 point, float radius)
        {
            List<Collider2D> hits = new List<Collider2D>();
            foreach (GameObject obj in GameObject.live)
            {
                Collider2D collider = obj.GetComponent<Collider2D>();
                if (obj.activeSelf && collider != null && collider.enabled
                    && Vector2.Distance(obj.transform.position, point) <= radius)
                {
                    hits.Add(collider);
                }
            }
            return hits.ToArray();
        }
    }
}
