/*
 * Declares two enums, BulletArchetype with eleven members and BulletAnimMode with four; members
 * take implicit values from zero, so their order fixes their integer values.
 */
using UnityEngine;

namespace AnimeCards
{
    public enum BulletArchetype
    {
        BeamOrb,
        ChakraVortex,
        CrescentSlash,
        LightningSpear,
        FlameBurst,
        NobleSword,
        CosmicVoid,
        MagicSigil,
        IceCrystal,
        BloodScythe,
        StarBurst
    }

    public enum BulletAnimMode
    {
        Directional,
        Spin,
        Pulse,
        FlameJitter,
    }
}
