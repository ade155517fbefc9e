namespace AnimeCards
{
    /// <summary>
    /// How the bullets of one card look: an archetype, how the bullet moves while it flies, a
    /// "#rrggbb" colour, a size factor, a spin in degrees a second (Spin mode only), and its
    /// trail's width factor and length in seconds.
    /// </summary>
    public class AnimeAbilityVisualConfig
    {
        public readonly BulletArchetype Archetype;
        public readonly BulletAnimMode AnimMode;
        public readonly string HexColor;
        public readonly float Size;
        public readonly float SpinSpeed;
        public readonly float TrailWidth;
        public readonly float TrailTime;

        /// <summary>
        /// Only stores the values, so a catalog entry can never fail to build.
        /// </summary>
        public AnimeAbilityVisualConfig(BulletArchetype archetype, BulletAnimMode animMode, string hexColor, float size, float spinSpeed, float trailWidth, float trailTime)
        {
            this.Archetype = archetype;
            this.AnimMode = animMode;
            this.HexColor = hexColor;
            this.Size = size;
            this.SpinSpeed = spinSpeed;
            this.TrailWidth = trailWidth;
            this.TrailTime = trailTime;
        }
    }
}
