// Stand-in for the engine's UI images: each holds what it would draw, and draws nothing.
using UnityEngine;

namespace UnityEngine.UI
{
    /// <summary>
    /// Shows a sprite, tinted by its colour.
    /// </summary>
    public class Image : Behaviour
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public bool preserveAspect { get; set; }
    }

    /// <summary>
    /// Shows the part uvRect of a texture, tinted by its colour.
    /// </summary>
    public class RawImage : Behaviour
    {
        public Texture texture { get; set; }
        public Color color { get; set; } = Color.white;
        public bool raycastTarget { get; set; } = true;
        public Rect uvRect { get; set; } = new Rect(0f, 0f, 1f, 1f);
    }
}
