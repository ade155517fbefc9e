/*
 * Builds one process-wide table that maps ability ID strings to AnimeAbilityVisualConfig objects.
 * A static constructor fills it once, and other code reads it through the public Configs
 * dictionary. Every row passes seven constructor arguments in the same order: a BulletArchetype, a
 * BulletAnimMode, a color written as '#' plus six hex digits, and four float literals. The rows
 * fall into a few repeated presets in which archetype, mode and floats travel together and mostly
 * only the color changes. Keys match exactly and case-sensitively, and a repeated key would keep
 * only its last row.
 */
using System.Collections.Generic;

namespace AnimeCards
{
    /// <summary>
    /// Central catalog of anime-styled visual configurations for all ability bullets.
    /// Each entry maps an ability ID to its visual archetype, color, and animation mode.
    /// </summary>
    public static class AnimeBulletCatalog
    {
        /// <summary>
        /// Shared table keyed by ability ID. It uses the default string comparer, so lookups are
        /// ordinal and case-sensitive: "gokukamehameha", or the key with a trailing space, would
        /// not find the "GokuKamehameha" row. The capacity of 500 equals the number of assignments
        /// in the static constructor, so filling the table needs no internal resize. Entries added
        /// later only make it grow and never make it fail. The readonly modifier fixes only the
        /// field's reference. Any code that can see this public field can still change the contents
        /// through the indexer, Add or Remove.
        /// </summary>
        public static readonly Dictionary<string, AnimeAbilityVisualConfig> Configs = new Dictionary<string, AnimeAbilityVisualConfig>(500);

        /// <summary>
        /// Runs once, before Configs is first read or the class is first used in any other way. The
        /// runtime lets only one thread run it while others wait, so a thread that goes through
        /// this class sees the table only after the whole body has finished. If any
        /// AnimeAbilityVisualConfig construction below threw, the runtime would raise
        /// TypeInitializationException, and every later use of this class would fail the same way
        /// for the life of the process. Rows are written with the indexer rather than Add, so a
        /// repeated key would not throw; the later row would silently replace the earlier one.
        /// </summary>
        static AnimeBulletCatalog()
        {
            // Column order used by every row: archetype, animation mode, color string, then four
            // floats. This MagicSigil row pairs with Spin and carries 180f in the second float.
            // The other MagicSigil rows in the table repeat 1.4f, 180f, 1.7f, 0.45f and differ
            // only in color. "EdwardAlchemicTransmutation" further down has exactly these
            // arguments, but it is a separate key, so editing one row leaves the other unchanged.
            Configs["EdwardTransmutation"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#ffcc44", 1.4f, 180f, 1.7f, 0.45f);
            // FlameBurst rows pair with FlameJitter, and this row uses the 1.35f, 0f, 1.9f, 0.50f
            // set that most FlameBurst rows share. A smaller group near the end uses 1.8f and
            // 0.45f instead. "RoyMustangFlameAlchemySnap" later in the table is a different key
            // with the same color but a LightningSpear archetype. A lookup of one never returns
            // the other, even though the two strings share a prefix.
            Configs["RoyMustangFlame"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ff5533", 1.35f, 0f, 1.9f, 0.50f);
            // BeamOrb rows pair with Pulse and use 1.30f, 0f, 1.7f, 0.45f. This shape recurs
            // throughout the table, with only the color telling rows apart.
            // "AlphonseSoulBondedArmor" near the end repeats this row's arguments exactly,
            // including the color. A change meant for both keys has to be made on both rows,
            // because the dictionary stores each key's config on its own.
            Configs["AlphonseIronBody"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#7799cc", 1.30f, 0f, 1.7f, 0.45f);
            // NobleSword rows use Directional with 1.25f, 0f, 1.3f, 0.45f. The first float, 1.25f,
            // is the smallest used by any preset here, and IceCrystal shares it.
            // "GutsBerserkerArmorRage" later reuses this row's color on a CrescentSlash preset.
            // Color strings are plain data and are free to repeat across archetypes.
            Configs["GutsDragonslayer"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ee3333", 1.25f, 0f, 1.3f, 0.45f);
            // CrescentSlash rows come in two float sets, both with Directional mode. One is 1.4f,
            // 0f, 1.6f, 0.45f, as here. The other is 1.5f, 0f, 1.8f, 0.45f, as on
            // "YamiDimensionSlash". This row and the three after it differ only in key and color.
            // "GutsBerserkerArmorRage" near the end is a longer, distinct key, so it neither
            // overwrites nor falls back to this one.
            Configs["GutsBerserkerArmor"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#bb1111", 1.4f, 0f, 1.6f, 0.45f);
            Configs["ErenAttackTitan"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ee5533", 1.4f, 0f, 1.6f, 0.45f);
            Configs["ErenFoundingTitan"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#dd2222", 1.4f, 0f, 1.6f, 0.45f);
            Configs["ErenHardening"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#6699bb", 1.4f, 0f, 1.6f, 0.45f);
            // ChakraVortex rows use Spin with 1.35f, 720f, 1.8f, 0.45f. The 720f is the largest
            // second float in the table, against 360f for StarBurst and 180f for MagicSigil.
            // Across the whole table the second float is nonzero on the Spin rows and 0f on every
            // Directional, Pulse and FlameJitter row. Keep that pairing if you add a row in the
            // same style.
            Configs["LeviBeybladeSlash"] = new AnimeAbilityVisualConfig(BulletArchetype.ChakraVortex, BulletAnimMode.Spin, "#55aadd", 1.35f, 720f, 1.8f, 0.45f);
            Configs["LeviBeastSlayer"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#3388cc", 1.4f, 0f, 1.6f, 0.45f);
            // LightningSpear rows use Directional with 1.30f, 0f, 1.4f, 0.35f. Their last float,
            // 0.35f, is below the 0.45f of the common presets and the 0.50f or 0.6f of FlameBurst
            // and CosmicVoid. Later LightningSpear rows write 1.3f instead of 1.30f. Both literals
            // give the same float value, so the rows match this one exactly.
            Configs["MikasaThunderSpear"] = new AnimeAbilityVisualConfig(BulletArchetype.LightningSpear, BulletAnimMode.Directional, "#ee7733", 1.30f, 0f, 1.4f, 0.35f);
            Configs["ArminColossalBlast"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ffaa22", 1.4f, 0f, 1.6f, 0.45f);
            Configs["ReinerArmoredCharge"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#dd9933", 1.4f, 0f, 1.6f, 0.45f);
            // The three "Asta" rows use three different presets: NobleSword here, BeamOrb next,
            // then BloodScythe. Prefixes group rows only for the reader. The dictionary sees each
            // key as one whole string, and nothing in this table ties a prefix to an archetype.
            Configs["AstaAntiMagicSword"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#aa44ee", 1.25f, 0f, 1.3f, 0.45f);
            Configs["AstaBlackDivider"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#cc33ee", 1.30f, 0f, 1.7f, 0.45f);
            // BloodScythe rows use Directional with 1.4f, 0f, 1.6f, 0.45f. These are the same
            // floats as the lower CrescentSlash set, so the two presets differ only in archetype.
            // The later "AstaDevilUnionForm" row is a separate BeamOrb entry with its own color,
            // not an alias of this one.
            Configs["AstaDemonForm"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#ff33ff", 1.4f, 0f, 1.6f, 0.45f);
            Configs["YunoSpiritOfZephyr"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55ff99", 1.30f, 0f, 1.7f, 0.45f);
            Configs["YunoSpiritStorm"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#44ee88", 1.30f, 0f, 1.7f, 0.45f);
            // First row of the upper CrescentSlash set, 1.5f and 1.8f against 1.4f and 1.6f.
            // "YamiDarkCloakedDimensionSlash" near the end repeats this row's archetype, mode,
            // color and floats exactly.
            Configs["YamiDimensionSlash"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#bb33ee", 1.5f, 0f, 1.8f, 0.45f);
            // CosmicVoid rows pair with Pulse and use 1.5f, 0f, 2.0f, 0.6f. Their third and fourth
            // floats are higher than in any other preset here: 2.0f against at most 1.9f, and 0.6f
            // against at most 0.50f. The first float, 1.5f, ties with the upper CrescentSlash set.
            Configs["YamiBlackHole"] = new AnimeAbilityVisualConfig(BulletArchetype.CosmicVoid, BulletAnimMode.Pulse, "#8822cc", 1.5f, 0f, 2.0f, 0.6f);
            Configs["NoelleValkyrieArmor"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55bbee", 1.30f, 0f, 1.7f, 0.45f);
            // The four "Ichigo" rows mix both CrescentSlash sets: this row and "IchigoMugetsu" use
            // 1.5f/1.8f, while "IchigoBankai" and "IchigoHollowMask" use 1.4f/1.6f. The set is
            // chosen per row, so moving a row between sets means editing both its first and third
            // floats together.
            Configs["IchigoGetsugaTenshou"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#55bbff", 1.5f, 0f, 1.8f, 0.45f);
            Configs["IchigoBankai"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ff4444", 1.4f, 0f, 1.6f, 0.45f);
            Configs["IchigoHollowMask"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ee2233", 1.4f, 0f, 1.6f, 0.45f);
            Configs["IchigoMugetsu"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#aa44ee", 1.5f, 0f, 1.8f, 0.45f);
            Configs["AizenKyokaSuigetsu"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#6699ee", 1.4f, 0f, 1.6f, 0.45f);
            Configs["AizenHogyoku"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#cc55ee", 1.4f, 0f, 1.6f, 0.45f);
            Configs["KenpachiSpiritualPressure"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ee5522", 1.4f, 0f, 1.6f, 0.45f);
            // "ByakuyaSenkeiCourt" later in the table has this row's archetype, mode, color and
            // floats exactly. The two keys stay independent entries with equal contents.
            Configs["ByakuyaSenbonzakura"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ff66cc", 1.4f, 0f, 1.6f, 0.45f);
            Configs["YamamotoZankaNoTachi"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ff5511", 1.4f, 0f, 1.6f, 0.45f);
            Configs["UraharaBenihime"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ee3344", 1.4f, 0f, 1.6f, 0.45f);
            // Both "Denji" rows use the BloodScythe preset and differ only in color. BloodScythe
            // rows are spread through the table rather than grouped, so looking up one key never
            // depends on where its row sits.
            Configs["DenjiChainsawRev"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#ff5522", 1.4f, 0f, 1.6f, 0.45f);
            Configs["DenjiBloodRevive"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#ee3322", 1.4f, 0f, 1.6f, 0.45f);
            // "ControlDevilBang" further down repeats this row exactly, color included. The same
            // goes for "PowerBloodWeapons" and "BloodDevilPowerPrimal", and for
            // "KishibeVeteranInstincts" and "KishibeRuthlessVeteran". Each pair holds two configs
            // with equal contents under two keys.
            Configs["MakimaBang"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff5577", 1.30f, 0f, 1.7f, 0.45f);
            Configs["MakimaControlContract"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#dd3366", 1.30f, 0f, 1.7f, 0.45f);
            // "AkiKonFoxShrine" later uses this same color string on a MagicSigil/Spin row with
            // 180f. The key "AkiFoxDevilKon" here and that key are different strings, so they stay
            // separate entries.
            Configs["AkiFoxDevilKon"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffaa22", 1.30f, 0f, 1.7f, 0.45f);
            // A CosmicVoid row placed among BeamOrb and BloodScythe rows. A row's position in the
            // constructor has no effect on lookups, because each assignment touches only its own
            // key.
            Configs["AkiCurseSword"] = new AnimeAbilityVisualConfig(BulletArchetype.CosmicVoid, BulletAnimMode.Pulse, "#aa3333", 1.5f, 0f, 2.0f, 0.6f);
            Configs["PowerBloodWeapons"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#ff4466", 1.4f, 0f, 1.6f, 0.45f);
            Configs["KishibeVeteranInstincts"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#77aacc", 1.30f, 0f, 1.7f, 0.45f);
            Configs["TanjiroHinokami"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ff4422", 1.4f, 0f, 1.6f, 0.45f);
            Configs["TanjiroWaterBreathing"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#44aaff", 1.4f, 0f, 1.6f, 0.45f);
            // LightningSpear preset with the 0.35f last float. Its color differs from that of
            // "KilluaThunderbolt" elsewhere in the table, while the other six arguments match.
            Configs["ZenitsuThunderclap"] = new AnimeAbilityVisualConfig(BulletArchetype.LightningSpear, BulletAnimMode.Directional, "#ffdd33", 1.30f, 0f, 1.4f, 0.35f);
            Configs["InosukeBeastBreathing"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#55bbdd", 1.4f, 0f, 1.6f, 0.45f);
            // Standard FlameBurst set, 1.35f, 0f, 1.9f, 0.50f. "SukunaFlameArrow" and
            // "PortgasDAceFireFist" elsewhere use the same floats and differ only in color.
            Configs["RengokuNinthForm"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ff5522", 1.35f, 0f, 1.9f, 0.50f);
            Configs["GiyuDeadCalm"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#3388dd", 1.4f, 0f, 1.6f, 0.45f);
            Configs["AkazaDestructiveDeath"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#55ddff", 1.4f, 0f, 1.6f, 0.45f);
            Configs["MuzanDemonBlood"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#cc1133", 1.4f, 0f, 1.6f, 0.45f);
            // The five "Goku" rows all use the BeamOrb preset and differ only in color, so within
            // this group the color string is the only visual difference the table records.
            Configs["GokuKamehameha"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#44aaff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["GokuKaioken"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee2233", 1.30f, 0f, 1.7f, 0.45f);
            // The color "#ffffff" appears here and on several other rows with other archetypes,
            // such as "LuffyGearFifth", "GogetaSoulCleanser" and "RukiaHakkaWhiteMist". Colors are
            // not unique and are not used as keys, so repeats cause no collision.
            Configs["GokuUltraInstinct"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffffff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["GokuSpiritBomb"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55ccff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["GokuInstantTransmission"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffdd44", 1.30f, 0f, 1.7f, 0.45f);
            Configs["VegetaFinalFlash"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffee44", 1.30f, 0f, 1.7f, 0.45f);
            Configs["VegetaBigBangAttack"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#66bbff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["VegetaSaiyanPride"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee4444", 1.30f, 0f, 1.7f, 0.45f);
            Configs["TrunksShiningSword"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#66aacc", 1.25f, 0f, 1.3f, 0.45f);
            Configs["PiccoloSpecialBeamCannon"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#aa44ee", 1.30f, 0f, 1.7f, 0.45f);
            // "GilgameshGateOfBabylonRain" near the end repeats this row exactly.
            // "GilgameshEnumaElish" on the next row is a BeamOrb entry, while the later
            // "GilgameshEnumaElishVoid" is CosmicVoid with a different color, so those two keys do
            // not share a config.
            Configs["GilgameshGateOfBabylon"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ffdd44", 1.25f, 0f, 1.3f, 0.45f);
            Configs["GilgameshEnumaElish"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff4433", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ArtoriaExcalibur"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ffee55", 1.25f, 0f, 1.3f, 0.45f);
            Configs["ArtoriaAvalon"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55bbff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["EmiyaUnlimitedBladeWorks"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ff6633", 1.25f, 0f, 1.3f, 0.45f);
            Configs["EmiyaCaladbolg"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ffaa22", 1.25f, 0f, 1.3f, 0.45f);
            Configs["CuChulainnGaeBolg"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ee3344", 1.25f, 0f, 1.3f, 0.45f);
            Configs["HeraclesGodHand"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#cc2222", 1.30f, 0f, 1.7f, 0.45f);
            Configs["GonJajankenRock"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffaa22", 1.30f, 0f, 1.7f, 0.45f);
            // The color "#222222" appears here on a BeamOrb row and again on the FlameBurst row
            // "SasukeAmaterasu". The same string can sit on any archetype.
            Configs["GonAdultTransformation"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#222222", 1.30f, 0f, 1.7f, 0.45f);
            Configs["KilluaGodspeed"] = new AnimeAbilityVisualConfig(BulletArchetype.LightningSpear, BulletAnimMode.Directional, "#55ddff", 1.30f, 0f, 1.4f, 0.35f);
            Configs["KilluaThunderbolt"] = new AnimeAbilityVisualConfig(BulletArchetype.LightningSpear, BulletAnimMode.Directional, "#ffee44", 1.30f, 0f, 1.4f, 0.35f);
            Configs["KurapikaEmperorTime"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee2233", 1.30f, 0f, 1.7f, 0.45f);
            Configs["KurapikaJudgmentChain"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffcc33", 1.30f, 0f, 1.7f, 0.45f);
            Configs["HisokaBungeeGum"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff55bb", 1.30f, 0f, 1.7f, 0.45f);
            Configs["NeteroGuanyin"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffdd44", 1.30f, 0f, 1.7f, 0.45f);
            // MagicSigil preset with Spin and 180f. The archetype is set per row by the first
            // argument and does not follow from any part of the key string.
            Configs["MeguminExplosion"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#ff4422", 1.4f, 180f, 1.7f, 0.45f);
            Configs["KazumaSteal"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55cc77", 1.30f, 0f, 1.7f, 0.45f);
            Configs["KazumaSnipe"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#66bb55", 1.30f, 0f, 1.7f, 0.45f);
            Configs["AquaGodBlow"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#44aaff", 1.30f, 0f, 1.7f, 0.45f);
            // "SubaruReturnByDeathCheckpoint" near the end is a separate BeamOrb row with another
            // color. Looking up this shorter key never matches the longer one, because dictionary
            // keys compare as whole strings, not as prefixes.
            Configs["SubaruReturnByDeath"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#aa44cc", 1.30f, 0f, 1.7f, 0.45f);
            // "RemDemonOgreHorn" later in the table has this row's archetype, mode, color and
            // floats exactly. "RemShinigamiLoveSacrifice" is an IceCrystal row, so the three
            // "Rem"-prefixed keys hold two distinct configs.
            Configs["RemOniDemon"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#55aaee", 1.4f, 0f, 1.6f, 0.45f);
            // IceCrystal rows use Directional with 1.25f, 0f, 1.4f, 0.45f. The first float matches
            // NobleSword and the third matches LightningSpear, while the last stays at the common
            // 0.45f.
            Configs["EmiliaIceBrand"] = new AnimeAbilityVisualConfig(BulletArchetype.IceCrystal, BulletAnimMode.Directional, "#66bbff", 1.25f, 0f, 1.4f, 0.45f);
            Configs["JuliusRainbowSpirits"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#eedd44", 1.25f, 0f, 1.3f, 0.45f);
            // CosmicVoid preset. The next two rows under the same prefix switch to BeamOrb, so a
            // group of rows can mix presets freely.
            Configs["DioTheWorld"] = new AnimeAbilityVisualConfig(BulletArchetype.CosmicVoid, BulletAnimMode.Pulse, "#ffdd33", 1.5f, 0f, 2.0f, 0.6f);
            Configs["DioMudaMuda"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffaa11", 1.30f, 0f, 1.7f, 0.45f);
            Configs["DioVampire"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#cc2233", 1.30f, 0f, 1.7f, 0.45f);
            // StarBurst rows use Spin with 1.30f, 360f, 1.5f, 0.45f. This is the middle of the
            // three Spin second-float values in the table, 180f, 360f and 720f, each tied to its
            // own archetype.
            Configs["JotaroStarPlatinum"] = new AnimeAbilityVisualConfig(BulletArchetype.StarBurst, BulletAnimMode.Spin, "#aa44ee", 1.30f, 360f, 1.5f, 0.45f);
            Configs["JotaroTimeStopCounter"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#5599ff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["GiornoGoldenExperience"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffee33", 1.30f, 0f, 1.7f, 0.45f);
            Configs["JosukeCrazyDiamond"] = new AnimeAbilityVisualConfig(BulletArchetype.IceCrystal, BulletAnimMode.Directional, "#55bbff", 1.25f, 0f, 1.4f, 0.45f);
            Configs["KiraKillerQueen"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff66aa", 1.30f, 0f, 1.7f, 0.45f);
            Configs["KiraBitesTheDust"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#ee4488", 1.4f, 0f, 1.6f, 0.45f);
            Configs["BrunoStickyFingers"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#5588dd", 1.30f, 0f, 1.7f, 0.45f);
            Configs["GojoLimitless"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#66ccff", 1.30f, 0f, 1.7f, 0.45f);
            // Two CosmicVoid rows in a row, with the same floats and different colors. The two
            // "Gojo" BeamOrb rows around them use the ordinary 1.30f/1.7f/0.45f set.
            Configs["GojoHollowPurple"] = new AnimeAbilityVisualConfig(BulletArchetype.CosmicVoid, BulletAnimMode.Pulse, "#bb33ff", 1.5f, 0f, 2.0f, 0.6f);
            Configs["GojoInfiniteVoid"] = new AnimeAbilityVisualConfig(BulletArchetype.CosmicVoid, BulletAnimMode.Pulse, "#5588ff", 1.5f, 0f, 2.0f, 0.6f);
            Configs["GojoSixEyes"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#33bbff", 1.30f, 0f, 1.7f, 0.45f);
            // The four "Sukuna" rows use three presets: MagicSigil with Spin, two upper-set
            // CrescentSlash rows, then a FlameBurst row. Each row is complete on its own, with no
            // inheritance from neighboring rows.
            Configs["SukunaMalevolentShrine"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#ee2233", 1.4f, 180f, 1.7f, 0.45f);
            Configs["SukunaCleave"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#cc1122", 1.5f, 0f, 1.8f, 0.45f);
            Configs["SukunaWorldSlash"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ff3344", 1.5f, 0f, 1.8f, 0.45f);
            Configs["SukunaFlameArrow"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ff6622", 1.35f, 0f, 1.9f, 0.50f);
            Configs["YujiBlackFlash"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff2244", 1.30f, 0f, 1.7f, 0.45f);
            Configs["TojiHeavenlyRestriction"] = new AnimeAbilityVisualConfig(BulletArchetype.StarBurst, BulletAnimMode.Spin, "#5599cc", 1.30f, 360f, 1.5f, 0.45f);
            // "SimonSuperTengenToppa" near the end matches this row in every argument but the
            // color. The same holds for "KaminaSpiralPower" and "KaminaSpiralSoulUnbreakable",
            // which match fully, color included.
            Configs["SimonGigaDrillBreak"] = new AnimeAbilityVisualConfig(BulletArchetype.ChakraVortex, BulletAnimMode.Spin, "#ff7722", 1.35f, 720f, 1.8f, 0.45f);
            Configs["KaminaSpiralPower"] = new AnimeAbilityVisualConfig(BulletArchetype.ChakraVortex, BulletAnimMode.Spin, "#ffaa22", 1.35f, 720f, 1.8f, 0.45f);
            // "RyukoKisaragiScissorBlade" near the end is the same NobleSword preset with another
            // color. The two keys stay separate entries.
            Configs["RyukoScissorBlade"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ee2244", 1.25f, 0f, 1.3f, 0.45f);
            Configs["ShinjiATField"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff9922", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ShinjiBerserkEva"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#aa33cc", 1.30f, 0f, 1.7f, 0.45f);
            Configs["DekuDetroitSmash"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#44ee77", 1.30f, 0f, 1.7f, 0.45f);
            Configs["DekuFullCowl100"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#33ddff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["DekuBlackwhip"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#22cc88", 1.30f, 0f, 1.7f, 0.45f);
            Configs["BakugoHowitzer"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff7722", 1.30f, 0f, 1.7f, 0.45f);
            Configs["BakugoAPShot"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff9933", 1.30f, 0f, 1.7f, 0.45f);
            Configs["TodorokiFlashfreeze"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ff4444", 1.35f, 0f, 1.9f, 0.50f);
            Configs["AllMightUnitedStates"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffcc22", 1.30f, 0f, 1.7f, 0.45f);
            Configs["AllForOneQuirkSteal"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#aa2255", 1.30f, 0f, 1.7f, 0.45f);
            // ChakraVortex with 720f. Of the four "Naruto" rows, only this one is ChakraVortex;
            // the other three are BeamOrb, each with its own color.
            Configs["NarutoRasengan"] = new AnimeAbilityVisualConfig(BulletArchetype.ChakraVortex, BulletAnimMode.Spin, "#44bbff", 1.35f, 720f, 1.8f, 0.45f);
            Configs["NarutoShadowClones"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffaa33", 1.30f, 0f, 1.7f, 0.45f);
            Configs["NarutoSageMode"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff8822", 1.30f, 0f, 1.7f, 0.45f);
            Configs["NarutoBaryonMode"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee2233", 1.30f, 0f, 1.7f, 0.45f);
            Configs["SasukeChidori"] = new AnimeAbilityVisualConfig(BulletArchetype.LightningSpear, BulletAnimMode.Directional, "#55ccff", 1.30f, 0f, 1.4f, 0.35f);
            Configs["SasukeAmaterasu"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#222222", 1.35f, 0f, 1.9f, 0.50f);
            Configs["SasukeSusanoo"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#aa44ee", 1.30f, 0f, 1.7f, 0.45f);
            Configs["KakashiKamui"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#5599dd", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ItachiTsukuyomi"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#cc2233", 1.30f, 0f, 1.7f, 0.45f);
            // StarBurst with 360f. "MadaraSusanooSlash" later uses the upper CrescentSlash set
            // instead, so the two "Madara" keys share neither archetype nor mode.
            Configs["MadaraTengaiShinsei"] = new AnimeAbilityVisualConfig(BulletArchetype.StarBurst, BulletAnimMode.Spin, "#dd3322", 1.30f, 360f, 1.5f, 0.45f);
            Configs["LuffyGearSecond"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff4455", 1.30f, 0f, 1.7f, 0.45f);
            Configs["LuffyGearFourth"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee3344", 1.30f, 0f, 1.7f, 0.45f);
            Configs["LuffyGearFifth"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffffff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["LuffyConquerorsHaki"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#cc2233", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ZoroThreeSwordStyle"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#44cc66", 1.25f, 0f, 1.3f, 0.45f);
            Configs["ZoroAshura"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#33aa55", 1.25f, 0f, 1.3f, 0.45f);
            Configs["SanjiDiableJambe"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff6622", 1.30f, 0f, 1.7f, 0.45f);
            Configs["WhitebeardGuraGura"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55aadd", 1.30f, 0f, 1.7f, 0.45f);
            Configs["TrafalgarLawRoom"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#66ccff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["PortgasDAceFireFist"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ff5511", 1.35f, 0f, 1.9f, 0.50f);
            Configs["SaitamaSeriousPunch"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffdd33", 1.30f, 0f, 1.7f, 0.45f);
            Configs["SaitamaConsecutivePunches"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ffcc22", 1.5f, 0f, 1.8f, 0.45f);
            Configs["SaitamaSidewaysJumps"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffee44", 1.30f, 0f, 1.7f, 0.45f);
            Configs["GenosIncineration"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff6611", 1.30f, 0f, 1.7f, 0.45f);
            Configs["GenosCoreOverdrive"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee4400", 1.30f, 0f, 1.7f, 0.45f);
            // The three "Tatsumaki" rows each use a different Spin archetype: StarBurst with 360f
            // here, MagicSigil with 180f next, and ChakraVortex with 720f near the end. Each
            // carries the second float that goes with its archetype.
            Configs["TatsumakiPsychicMeteor"] = new AnimeAbilityVisualConfig(BulletArchetype.StarBurst, BulletAnimMode.Spin, "#55ff88", 1.30f, 360f, 1.5f, 0.45f);
            Configs["TatsumakiPsychicBarrier"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#44ee77", 1.4f, 180f, 1.7f, 0.45f);
            // "CosmicGarouAllFiction" later is another CosmicVoid row with a different color, and
            // "GarouMonsterCalamity" is BeamOrb. The dictionary treats all three as unrelated
            // keys.
            Configs["GarouCosmicFear"] = new AnimeAbilityVisualConfig(BulletArchetype.CosmicVoid, BulletAnimMode.Pulse, "#aa55ff", 1.5f, 0f, 2.0f, 0.6f);
            // Near the end of the table, "MobHundredPercentExplosion", "MobQuestionMarkRage" and
            // "ReigenSpecialSaltSplash" repeat the arguments of this row and the next two, colors
            // included. Each pair is two independent entries with equal contents.
            Configs["MobOneHundredPercent"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#ee55cc", 1.4f, 180f, 1.7f, 0.45f);
            Configs["MobQuestionMark"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#7733cc", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ReigenSaltSplash"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ddbb44", 1.30f, 0f, 1.7f, 0.45f);
            // CosmicVoid row. "LightYagamiGodOfNewWorld" later is a BeamOrb row with another
            // color, so the shared leading characters of the two keys have no effect on lookups.
            Configs["LightDeathNote"] = new AnimeAbilityVisualConfig(BulletArchetype.CosmicVoid, BulletAnimMode.Pulse, "#cc2222", 1.5f, 0f, 2.0f, 0.6f);
            Configs["RyukShinigamiEyes"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#aa2233", 1.5f, 0f, 1.8f, 0.45f);
            // "LelouchAbsoluteGeassCommand" near the end repeats this MagicSigil row exactly. The
            // next row, "SuzakuLiveGeass", shares its color with the later ChakraVortex row
            // "SuzakuLancelotSpinSpinkick".
            Configs["LelouchGeass"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#ee2266", 1.4f, 180f, 1.7f, 0.45f);
            Configs["SuzakuLiveGeass"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#ffcc33", 1.4f, 180f, 1.7f, 0.45f);
            Configs["CCCodeImmortal"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55dd88", 1.30f, 0f, 1.7f, 0.45f);
            Configs["BrolyWrathfulSaiyan"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#88ff44", 1.30f, 0f, 1.7f, 0.45f);
            Configs["GohanBeastAwakening"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff4444", 1.30f, 0f, 1.7f, 0.45f);
            Configs["FriezaGoldenEmperor"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffee44", 1.30f, 0f, 1.7f, 0.45f);
            Configs["FriezaBlackDestroyer"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#aa44ff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["CellSolarKamehameha"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#66ff66", 1.30f, 0f, 1.7f, 0.45f);
            Configs["CellNamekianRegen"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#77ee77", 1.30f, 0f, 1.7f, 0.45f);
            Configs["MajinBuuTransfigure"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff99cc", 1.30f, 0f, 1.7f, 0.45f);
            Configs["VegitoSpiritExcalibur"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#88ccff", 1.25f, 0f, 1.3f, 0.45f);
            Configs["GogetaSoulCleanser"] = new AnimeAbilityVisualConfig(BulletArchetype.StarBurst, BulletAnimMode.Spin, "#ffffff", 1.30f, 360f, 1.5f, 0.45f);
            // This row's color follows the same '#' plus six hex digits form as the rest. Apart
            // from the color, the row is the ordinary BeamOrb preset.
            Configs["OrangePiccoloPride"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffa500", 1.30f, 0f, 1.7f, 0.45f);
            Configs["BeerusHakaiSphere"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#cc44ff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["WhisAngelicInstinct"] = new AnimeAbilityVisualConfig(BulletArchetype.StarBurst, BulletAnimMode.Spin, "#88eeff", 1.30f, 360f, 1.5f, 0.45f);
            Configs["HitTimeSkipStrike"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#aa66ff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["TrunksHopeSword"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#66ccff", 1.25f, 0f, 1.3f, 0.45f);
            Configs["PainShinraTensei"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#cc66ff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["PainChibakuTensei"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#bb77ee", 1.30f, 0f, 1.7f, 0.45f);
            Configs["MinatoHiraishin"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffee55", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ObitoKamuiPhase"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#bb55dd", 1.30f, 0f, 1.7f, 0.45f);
            Configs["MadaraSusanooSlash"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#55aaff", 1.5f, 0f, 1.8f, 0.45f);
            Configs["HashiramaThousandHands"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55ee55", 1.30f, 0f, 1.7f, 0.45f);
            Configs["TobiramaWaterVortex"] = new AnimeAbilityVisualConfig(BulletArchetype.ChakraVortex, BulletAnimMode.Spin, "#44ccee", 1.35f, 720f, 1.8f, 0.45f);
            Configs["TsunadeMitoticHeal"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#66ff99", 1.30f, 0f, 1.7f, 0.45f);
            Configs["JiraiyaSageGiantBall"] = new AnimeAbilityVisualConfig(BulletArchetype.ChakraVortex, BulletAnimMode.Spin, "#ffbb33", 1.35f, 720f, 1.8f, 0.45f);
            Configs["GaaraImperialSand"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffcc66", 1.30f, 0f, 1.7f, 0.45f);
            Configs["RockLeeFifthGate"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#77ff77", 1.30f, 0f, 1.7f, 0.45f);
            Configs["MightGuyNightGuy"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff4422", 1.30f, 0f, 1.7f, 0.45f);
            Configs["NejiEightTrigrams"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#77ccff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ShikamaruShadowStrangle"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#9966cc", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ShanksKamusari"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff3344", 1.30f, 0f, 1.7f, 0.45f);
            Configs["KaidoBoroBreath"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#44ccff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["KaidoDragonScales"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55aaee", 1.30f, 0f, 1.7f, 0.45f);
            Configs["BigMomHeavenlyFire"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ffaa22", 1.35f, 0f, 1.9f, 0.50f);
            Configs["BlackbeardBlackHole"] = new AnimeAbilityVisualConfig(BulletArchetype.ChakraVortex, BulletAnimMode.Spin, "#8844cc", 1.35f, 720f, 1.8f, 0.45f);
            Configs["DoflamingoBirdcage"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee66aa", 1.30f, 0f, 1.7f, 0.45f);
            Configs["KatakuriMochiSpear"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#aa66ee", 1.25f, 0f, 1.3f, 0.45f);
            Configs["ZoroKingOfHell"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55ff88", 1.30f, 0f, 1.7f, 0.45f);
            Configs["SanjiIfritJambe"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#44bbee", 1.35f, 0f, 1.9f, 0.50f);
            Configs["UsoppPopGreenArsenal"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#77dd44", 1.30f, 0f, 1.7f, 0.45f);
            Configs["FrankyRadicalLaser"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55eeff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["BrookSoulBlizzard"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#77ddff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ChopperMonsterRumble"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#bbdd55", 1.30f, 0f, 1.7f, 0.45f);
            Configs["MarcoBluePhoenix"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#66eeff", 1.35f, 0f, 1.9f, 0.50f);
            // From here through "ByakuyaSenkeiCourt", most rows use CrescentSlash.
            // "UlquiorraLanzaSpear" and "GinSoundSpeedSpear" are NobleSword,
            // "GrimmjowDesgarronClaws" is BloodScythe and "ToshiroFlashFreeze" is IceCrystal.
            Configs["YhwachTheAlmighty"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#bb44ee", 1.4f, 0f, 1.6f, 0.45f);
            Configs["UlquiorraLanzaSpear"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#66ff88", 1.25f, 0f, 1.3f, 0.45f);
            Configs["GrimmjowDesgarronClaws"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#55eeff", 1.4f, 0f, 1.6f, 0.45f);
            Configs["ToshiroFlashFreeze"] = new AnimeAbilityVisualConfig(BulletArchetype.IceCrystal, BulletAnimMode.Directional, "#88eeff", 1.25f, 0f, 1.4f, 0.45f);
            // NobleSword with "#ffffff". Two rows later, "RukiaHakkaWhiteMist" uses the same color
            // on the lower CrescentSlash set.
            Configs["GinSoundSpeedSpear"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ffffff", 1.25f, 0f, 1.3f, 0.45f);
            Configs["ShunsuiShadowKaten"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#cc55ee", 1.4f, 0f, 1.6f, 0.45f);
            Configs["RukiaHakkaWhiteMist"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ffffff", 1.4f, 0f, 1.6f, 0.45f);
            Configs["RenjiBoneSerpent"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ff5544", 1.4f, 0f, 1.6f, 0.45f);
            Configs["ShinjiInversionAroma"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ee55ee", 1.4f, 0f, 1.6f, 0.45f);
            Configs["YoruichiGoddessShunko"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ffdd33", 1.4f, 0f, 1.6f, 0.45f);
            Configs["KisukeRestructureBankai"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ff5577", 1.4f, 0f, 1.6f, 0.45f);
            Configs["MayuriGoldenPoison"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#cc44ee", 1.4f, 0f, 1.6f, 0.45f);
            // Upper CrescentSlash set, 1.5f and 1.8f, inside a run of lower-set rows. The set is
            // written out on each row rather than derived from the archetype.
            Configs["ZarakiMeteoricCleaver"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ff4433", 1.5f, 0f, 1.8f, 0.45f);
            // Matches "ByakuyaSenbonzakura" near the top in every argument. Writing to this key
            // leaves that earlier entry untouched.
            Configs["ByakuyaSenkeiCourt"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ff66cc", 1.4f, 0f, 1.6f, 0.45f);
            Configs["YutaRikaTrueBeam"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#44ccff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["YutaAuthenticMutualLove"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#99ccff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["MegumiMahoragaWheel"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#aa44ee", 1.30f, 0f, 1.7f, 0.45f);
            Configs["MegumiChimeraShadow"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#7744aa", 1.30f, 0f, 1.7f, 0.45f);
            Configs["NobaraHairpinNails"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ff5566", 1.25f, 0f, 1.3f, 0.45f);
            Configs["MakiSoulSplitterKatana"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ff4455", 1.25f, 0f, 1.3f, 0.45f);
            Configs["HakariJackpotFever"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffdd44", 1.30f, 0f, 1.7f, 0.45f);
            Configs["KashimoMythicalAmber"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55eeff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ChosoPiercingBloodLaser"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#ff3333", 1.4f, 0f, 1.6f, 0.45f);
            Configs["AoiTodoBoogieSwap"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#77aaff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["NanamiSevenThreeStrike"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffbb33", 1.30f, 0f, 1.7f, 0.45f);
            Configs["GetoMaximumUzumakiBeam"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#cc44ff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["MahitoIdlePerfection"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55eeff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["JogoIronMountainVolcano"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff6622", 1.30f, 0f, 1.7f, 0.45f);
            Configs["DiavoloKingCrimsonErase"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff3366", 1.30f, 0f, 1.7f, 0.45f);
            // StarBurst with 360f and "#ffffff". The next row under the same prefix is BeamOrb,
            // showing again that a shared prefix does not imply a shared preset.
            Configs["PucciMadeInHeavenSpeed"] = new AnimeAbilityVisualConfig(BulletArchetype.StarBurst, BulletAnimMode.Spin, "#ffffff", 1.30f, 360f, 1.5f, 0.45f);
            Configs["PucciCMoonInversion"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55ff99", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ValentineD4CParallel"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff66cc", 1.30f, 0f, 1.7f, 0.45f);
            Configs["JohnnyTuskActFour"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff55aa", 1.30f, 0f, 1.7f, 0.45f);
            Configs["JosukeSoftAndWetPlunder"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55eeff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["KarsUltimateFormWings"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#dd44ff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["JosephHermitOverdrive"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#bb44ee", 1.30f, 0f, 1.7f, 0.45f);
            Configs["JonathanSunlightYellowDrive"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ffcc22", 1.35f, 0f, 1.9f, 0.50f);
            Configs["WeatherReportStormSnail"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#77ddff", 1.25f, 0f, 1.3f, 0.45f);
            Configs["RisottoMetallicaRazors"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#aabbcc", 1.30f, 0f, 1.7f, 0.45f);
            Configs["RohanHeavensDoorCommand"] = new AnimeAbilityVisualConfig(BulletArchetype.StarBurst, BulletAnimMode.Spin, "#77ee99", 1.30f, 360f, 1.5f, 0.45f);
            Configs["OkuyasuTheHandErase"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#5588ff", 1.5f, 0f, 1.8f, 0.45f);
            Configs["PolnareffArmorOffSpeed"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#cceeff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["MeruemAuraSynthesisKing"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55ff88", 1.30f, 0f, 1.7f, 0.45f);
            Configs["MeruemPhotonRays"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffee44", 1.30f, 0f, 1.7f, 0.45f);
            Configs["PitouTerpsichoraPuppet"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55eeff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["PitouDoctorBlytheSurgeon"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#77bbff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["YoupiRageCentaur"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff4422", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ChrolloBanditsSecretBook"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#aa55ee", 1.30f, 0f, 1.7f, 0.45f);
            Configs["FeitanPainPackerSun"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff7722", 1.30f, 0f, 1.7f, 0.45f);
            Configs["IllumiHypnoticNeedles"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#9955cc", 1.30f, 0f, 1.7f, 0.45f);
            Configs["SilvaZoldyckEnergyBombs"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#44ccff", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ZenoDragonDiveRain"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffcc33", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ZekeBeastPitchArtillery"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ee7722", 1.4f, 0f, 1.6f, 0.45f);
            Configs["PieckCartTitanTurretGun"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#77aacc", 1.4f, 0f, 1.6f, 0.45f);
            Configs["PorcoJawTitanShred"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#ee5544", 1.4f, 0f, 1.6f, 0.45f);
            // IceCrystal with "#ffffff". Like the other IceCrystal rows, it uses Directional and
            // 0f for the second float.
            Configs["WarhammerCrystalSpikesForest"] = new AnimeAbilityVisualConfig(BulletArchetype.IceCrystal, BulletAnimMode.Directional, "#ffffff", 1.25f, 0f, 1.4f, 0.45f);
            Configs["ErwinSoldiersRageCharge"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ffcc33", 1.4f, 0f, 1.6f, 0.45f);
            Configs["HangeThunderVolleyBarrage"] = new AnimeAbilityVisualConfig(BulletArchetype.LightningSpear, BulletAnimMode.Directional, "#ffaa22", 1.30f, 0f, 1.4f, 0.35f);
            Configs["FlochDevilsRetribution"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ee4444", 1.4f, 0f, 1.6f, 0.45f);
            Configs["AnnieHardenedCrystalCocoon"] = new AnimeAbilityVisualConfig(BulletArchetype.IceCrystal, BulletAnimMode.Directional, "#77eeff", 1.25f, 0f, 1.4f, 0.45f);
            Configs["BertholdtColossalSteamShock"] = new AnimeAbilityVisualConfig(BulletArchetype.LightningSpear, BulletAnimMode.Directional, "#ff7733", 1.30f, 0f, 1.4f, 0.35f);
            Configs["JeanODMGrappleStrike"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#66bbee", 1.4f, 0f, 1.6f, 0.45f);
            Configs["KokushiboMoonBreathingSlashes"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#aa44ee", 1.5f, 0f, 1.8f, 0.45f);
            Configs["DomaIceLotusFreezingMist"] = new AnimeAbilityVisualConfig(BulletArchetype.IceCrystal, BulletAnimMode.Directional, "#66eeff", 1.25f, 0f, 1.4f, 0.45f);
            Configs["GyutaroBloodSicklesBoomerang"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#ee3333", 1.4f, 0f, 1.6f, 0.45f);
            Configs["DakiRazorSilkObi"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ee55bb", 1.5f, 0f, 1.8f, 0.45f);
            Configs["ZohakutenThunderDragonsDrum"] = new AnimeAbilityVisualConfig(BulletArchetype.LightningSpear, BulletAnimMode.Directional, "#ffbb22", 1.30f, 0f, 1.4f, 0.35f);
            Configs["YoriichiFourteenthSunForm"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ff5511", 1.4f, 0f, 1.6f, 0.45f);
            Configs["ShinobuWisteriaSting"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#bb55ee", 1.4f, 0f, 1.6f, 0.45f);
            Configs["SanemiDustWhirlwindGale"] = new AnimeAbilityVisualConfig(BulletArchetype.ChakraVortex, BulletAnimMode.Spin, "#66ff99", 1.35f, 720f, 1.8f, 0.45f);
            Configs["GyomeiStoneFlailAxe"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#eeaa44", 1.4f, 0f, 1.6f, 0.45f);
            Configs["MuichiroHazeMistSlash"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#66eeff", 1.5f, 0f, 1.8f, 0.45f);
            // The two "Shigaraki" rows split between the upper CrescentSlash set and BeamOrb, each
            // carrying its own full argument list.
            Configs["ShigarakiDecayWaveAwaken"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#aa44cc", 1.5f, 0f, 1.8f, 0.45f);
            Configs["ShigarakiApexAllForOne"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#cc33ee", 1.30f, 0f, 1.7f, 0.45f);
            Configs["DabiBlueProminenceBurn"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#44bbee", 1.35f, 0f, 1.9f, 0.50f);
            Configs["TwiceSadManParadeSwarm"] = new AnimeAbilityVisualConfig(BulletArchetype.IceCrystal, BulletAnimMode.Directional, "#99aabb", 1.25f, 0f, 1.4f, 0.45f);
            Configs["EndeavorHellflameJet"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ff5511", 1.35f, 0f, 1.9f, 0.50f);
            Configs["HawksFierceWingsFlurry"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ff4455", 1.25f, 0f, 1.3f, 0.45f);
            Configs["MirioLemillionPermeationPhase"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffdd44", 1.30f, 0f, 1.7f, 0.45f);
            Configs["TamakiSuneaterChimeraBeast"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55aaee", 1.30f, 0f, 1.7f, 0.45f);
            Configs["TokoyamiDarkShadowAbyssForm"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#8844bb", 1.30f, 0f, 1.7f, 0.45f);
            Configs["OverhaulMolecularCleaveFlesh"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ee3388", 1.5f, 0f, 1.8f, 0.45f);
            Configs["BlastDimensionalGate"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#aa66ff", 1.30f, 0f, 1.7f, 0.45f);
            // CosmicVoid with the standard 1.5f, 0f, 2.0f, 0.6f floats, differing from
            // "GarouCosmicFear" only in color.
            Configs["CosmicGarouAllFiction"] = new AnimeAbilityVisualConfig(BulletArchetype.CosmicVoid, BulletAnimMode.Pulse, "#9955ff", 1.5f, 0f, 2.0f, 0.6f);
            Configs["GarouMonsterCalamity"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff4422", 1.30f, 0f, 1.7f, 0.45f);
            Configs["AtomicSamuraiSlashAtomic"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ffcc33", 1.5f, 0f, 1.8f, 0.45f);
            Configs["FlashyFlashFlowingShadow"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffff55", 1.30f, 0f, 1.7f, 0.45f);
            Configs["SilverFangWaterStreamRock"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#55aaee", 1.4f, 0f, 1.6f, 0.45f);
            // ChakraVortex with 720f, the third Spin archetype used under the "Tatsumaki" prefix.
            Configs["TatsumakiTornadoTwister"] = new AnimeAbilityVisualConfig(BulletArchetype.ChakraVortex, BulletAnimMode.Spin, "#55ff88", 1.35f, 720f, 1.8f, 0.45f);
            Configs["MetalBatFightingSpirit"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee4444", 1.30f, 0f, 1.7f, 0.45f);
            Configs["KingEngineIntimidation"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#aa55cc", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ZombiemanUndyingResolve"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#66dd88", 1.30f, 0f, 1.7f, 0.45f);
            Configs["HeroOfHellPochita"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff8833", 1.30f, 0f, 1.7f, 0.45f);
            Configs["GunDevilTwentyPercent"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff5544", 1.30f, 0f, 1.7f, 0.45f);
            // CosmicVoid row, followed by a run of rows that repeat earlier configs under new
            // keys. "ControlDevilBang", "BloodDevilPowerPrimal" and "KishibeRuthlessVeteran" each
            // match an earlier row exactly.
            Configs["DarknessDevilCosmicFear"] = new AnimeAbilityVisualConfig(BulletArchetype.CosmicVoid, BulletAnimMode.Pulse, "#7733aa", 1.5f, 0f, 2.0f, 0.6f);
            Configs["ControlDevilBang"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff5577", 1.30f, 0f, 1.7f, 0.45f);
            Configs["WarDevilYoruWeapon"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff4488", 1.30f, 0f, 1.7f, 0.45f);
            Configs["BloodDevilPowerPrimal"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#ff4466", 1.4f, 0f, 1.6f, 0.45f);
            Configs["AkiKonFoxShrine"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#ffaa22", 1.4f, 180f, 1.7f, 0.45f);
            Configs["KishibeRuthlessVeteran"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#77aacc", 1.30f, 0f, 1.7f, 0.45f);
            // StarBurst with 360f. It sits between BeamOrb rows, and ordering has no effect
            // because each indexer assignment sets only its own key.
            Configs["AngelDevilLifespanHalo"] = new AnimeAbilityVisualConfig(BulletArchetype.StarBurst, BulletAnimMode.Spin, "#ffff77", 1.30f, 360f, 1.5f, 0.45f);
            Configs["KobeniCarLuckyStumble"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#66dd99", 1.30f, 0f, 1.7f, 0.45f);
            Configs["AstaDevilUnionForm"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#aa44ee", 1.30f, 0f, 1.7f, 0.45f);
            Configs["YunoStarMagicConjunction"] = new AnimeAbilityVisualConfig(BulletArchetype.StarBurst, BulletAnimMode.Spin, "#55ff99", 1.30f, 360f, 1.5f, 0.45f);
            // Repeats "YamiDimensionSlash" in archetype, mode, color and floats. The next row,
            // "NoelleValkyrieDressWater", likewise repeats "NoelleValkyrieArmor" exactly.
            Configs["YamiDarkCloakedDimensionSlash"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#bb33ee", 1.5f, 0f, 1.8f, 0.45f);
            Configs["NoelleValkyrieDressWater"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55bbee", 1.30f, 0f, 1.7f, 0.45f);
            Configs["JuliusChronoStasisTime"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#44bbee", 1.30f, 0f, 1.7f, 0.45f);
            Configs["MereoleonaHellfireIncarnate"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ff6633", 1.35f, 0f, 1.9f, 0.50f);
            Configs["FuegoleonSalamanderClaw"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff7733", 1.30f, 0f, 1.7f, 0.45f);
            Configs["LumiereFirstWizardKing"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#ffff55", 1.4f, 180f, 1.7f, 0.45f);
            Configs["LichtSwordMagicCreation"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ffdd44", 1.25f, 0f, 1.3f, 0.45f);
            Configs["DanteGravitySingularity"] = new AnimeAbilityVisualConfig(BulletArchetype.CosmicVoid, BulletAnimMode.Pulse, "#aa44ee", 1.5f, 0f, 2.0f, 0.6f);
            // Matches "GilgameshGateOfBabylon" exactly. The next row changes archetype to
            // CosmicVoid and uses the 2.0f and 0.6f floats that go with it, rather than keeping
            // the earlier key's BeamOrb values.
            Configs["GilgameshGateOfBabylonRain"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ffdd44", 1.25f, 0f, 1.3f, 0.45f);
            Configs["GilgameshEnumaElishVoid"] = new AnimeAbilityVisualConfig(BulletArchetype.CosmicVoid, BulletAnimMode.Pulse, "#ff5533", 1.5f, 0f, 2.0f, 0.6f);
            // The rows from here through "MorganRhongomyniadSpear" differ from similarly named
            // earlier rows in color, or in archetype too, as "BerserkerGodHandTwelve" and
            // "HeraclesGodHand" do. None of them reuses an earlier key, so no earlier entry is
            // replaced.
            Configs["SaberExcaliburSwordOfLight"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ffff44", 1.25f, 0f, 1.3f, 0.45f);
            Configs["ArcherUnlimitedBladeWorksChant"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ff7733", 1.25f, 0f, 1.3f, 0.45f);
            Configs["CuChulainnGaeBolgPiercing"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ff4455", 1.25f, 0f, 1.3f, 0.45f);
            Configs["KarnaVasaviShaktiSun"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffcc33", 1.30f, 0f, 1.7f, 0.45f);
            Configs["AlexanderIonioiHetairoiArmy"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff8833", 1.30f, 0f, 1.7f, 0.45f);
            Configs["BerserkerGodHandTwelve"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee4433", 1.30f, 0f, 1.7f, 0.45f);
            Configs["MedusaBellerophonPegasus"] = new AnimeAbilityVisualConfig(BulletArchetype.StarBurst, BulletAnimMode.Spin, "#aa44ee", 1.30f, 360f, 1.5f, 0.45f);
            Configs["MorganRhongomyniadSpear"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#5599ee", 1.25f, 0f, 1.3f, 0.45f);
            // Matches "EdwardTransmutation" exactly, and the next row matches "AlphonseIronBody"
            // exactly. "RoyMustangFlameAlchemySnap" uses LightningSpear with the 0.35f last float,
            // unlike the FlameBurst row "RoyMustangFlame".
            Configs["EdwardAlchemicTransmutation"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#ffcc44", 1.4f, 180f, 1.7f, 0.45f);
            Configs["AlphonseSoulBondedArmor"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#7799cc", 1.30f, 0f, 1.7f, 0.45f);
            Configs["RoyMustangFlameAlchemySnap"] = new AnimeAbilityVisualConfig(BulletArchetype.LightningSpear, BulletAnimMode.Directional, "#ff5533", 1.30f, 0f, 1.4f, 0.35f);
            Configs["AlexLouisArmstrongMuscles"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#ff66aa", 1.4f, 180f, 1.7f, 0.45f);
            Configs["KingBradleyUltimateEyeSword"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ee3344", 1.25f, 0f, 1.3f, 0.45f);
            Configs["GreedUltimateShieldCarbon"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#6699bb", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ScarDestructionDeconstruct"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff4455", 1.30f, 0f, 1.7f, 0.45f);
            Configs["FatherPhilosopherStoneGod"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffdd33", 1.30f, 0f, 1.7f, 0.45f);
            // ChakraVortex with 720f. The color differs from that of "SimonGigaDrillBreak", while
            // the next row matches "KaminaSpiralPower" in every argument.
            Configs["SimonSuperTengenToppa"] = new AnimeAbilityVisualConfig(BulletArchetype.ChakraVortex, BulletAnimMode.Spin, "#ff8822", 1.35f, 720f, 1.8f, 0.45f);
            Configs["KaminaSpiralSoulUnbreakable"] = new AnimeAbilityVisualConfig(BulletArchetype.ChakraVortex, BulletAnimMode.Spin, "#ffaa22", 1.35f, 720f, 1.8f, 0.45f);
            Configs["RyukoKisaragiScissorBlade"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ff4466", 1.25f, 0f, 1.3f, 0.45f);
            Configs["SatsukiJunketsuDomination"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#5599ee", 1.30f, 0f, 1.7f, 0.45f);
            Configs["DavidMartinezSandevistanOverdrive"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#66ff88", 1.30f, 0f, 1.7f, 0.45f);
            Configs["LucyDeepDiveNetrunning"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#bb55ee", 1.30f, 0f, 1.7f, 0.45f);
            Configs["RebeccaShotgunCarnage"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff4488", 1.30f, 0f, 1.7f, 0.45f);
            // The three rows from here match their earlier counterparts in different ways. The
            // "Lelouch" row repeats its earlier row exactly. The "Suzaku" row keeps the color but
            // moves from MagicSigil to ChakraVortex. The "Shinji" row moves from BeamOrb to
            // StarBurst with another color.
            Configs["LelouchAbsoluteGeassCommand"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#ee2266", 1.4f, 180f, 1.7f, 0.45f);
            Configs["SuzakuLancelotSpinSpinkick"] = new AnimeAbilityVisualConfig(BulletArchetype.ChakraVortex, BulletAnimMode.Spin, "#ffcc33", 1.35f, 720f, 1.8f, 0.45f);
            Configs["ShinjiIkariBerserkUnit01"] = new AnimeAbilityVisualConfig(BulletArchetype.StarBurst, BulletAnimMode.Spin, "#aa44ee", 1.30f, 360f, 1.5f, 0.45f);
            Configs["AsukaATFieldShatter"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff4433", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ReiAyanamiSacrificeLance"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#55bbee", 1.25f, 0f, 1.3f, 0.45f);
            Configs["GalioPromepolisBurn"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ff7733", 1.35f, 0f, 1.9f, 0.50f);
            Configs["KallenGurenSeitenEight"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ff3344", 1.5f, 0f, 1.8f, 0.45f);
            Configs["SungJinwooShadowMonarch"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#8833cc", 1.30f, 0f, 1.7f, 0.45f);
            Configs["SungJinwooAriseCommand"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#4488ee", 1.30f, 0f, 1.7f, 0.45f);
            // The three "SungJinwoo" rows all use BeamOrb and differ only in their color strings.
            // Each string is written as '#' plus six hex digits.
            Configs["SungJinwooRulersHand"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#4fa3f7", 1.30f, 0f, 1.7f, 0.45f);
            Configs["IgrisBloodRedCommander"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#ee3355", 1.4f, 0f, 1.6f, 0.45f);
            Configs["BeruShadowAntKing"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#aa44ee", 1.4f, 0f, 1.6f, 0.45f);
            Configs["AinzOoalGownFallenDown"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffee44", 1.30f, 0f, 1.7f, 0.45f);
            Configs["AinzOoalGownGraspHeart"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#9933cc", 1.30f, 0f, 1.7f, 0.45f);
            Configs["AlbedoPureWhiteShield"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#6699cc", 1.30f, 0f, 1.7f, 0.45f);
            Configs["RimuruGluttonyPredator"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#44aaff", 1.4f, 0f, 1.6f, 0.45f);
            Configs["RimuruMegiddoGodRays"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffff44", 1.30f, 0f, 1.7f, 0.45f);
            Configs["CidKagenouIAmAtomic"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#bb33ee", 1.4f, 180f, 1.7f, 0.45f);
            // BeamOrb with a color that differs from the shorter "SubaruReturnByDeath" key's. The
            // next row, "RemDemonOgreHorn", matches "RemOniDemon" exactly.
            Configs["SubaruReturnByDeathCheckpoint"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#9944cc", 1.30f, 0f, 1.7f, 0.45f);
            Configs["RemDemonOgreHorn"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#55aaee", 1.4f, 0f, 1.6f, 0.45f);
            Configs["RudeusQuagmireStoneCannon"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#88dd55", 1.30f, 0f, 1.7f, 0.45f);
            Configs["AnosVoldigoadLogicShatter"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee3355", 1.30f, 0f, 1.7f, 0.45f);
            Configs["TanyaEliniumType95"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffcc33", 1.30f, 0f, 1.7f, 0.45f);
            // This row and the next two repeat the arguments of "MobOneHundredPercent",
            // "MobQuestionMark" and "ReigenSaltSplash" exactly, under new keys.
            Configs["MobHundredPercentExplosion"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#ee55cc", 1.4f, 180f, 1.7f, 0.45f);
            Configs["MobQuestionMarkRage"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#7733cc", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ReigenSpecialSaltSplash"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ddbb44", 1.30f, 0f, 1.7f, 0.45f);
            Configs["TerukiHanazawaPyrokinesis"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffff44", 1.30f, 0f, 1.7f, 0.45f);
            Configs["RitsuKageyamaAwakenedEsper"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#5599ee", 1.30f, 0f, 1.7f, 0.45f);
            Configs["ToichiroSuzukiEnergyAbsorption"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff4455", 1.30f, 0f, 1.7f, 0.45f);
            // The two later "Guts" rows both use CrescentSlash, one per set: 1.4f/1.6f here and
            // 1.5f/1.8f next. The earlier "GutsDragonslayer" is NobleSword, and
            // "GutsBerserkerArmor" uses the lower CrescentSlash set with a different color.
            Configs["GutsBerserkerArmorRage"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ee3333", 1.4f, 0f, 1.6f, 0.45f);
            Configs["GutsDragonSlayerCleave"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#dd2222", 1.5f, 0f, 1.8f, 0.45f);
            Configs["GriffithFemtoVoidWing"] = new AnimeAbilityVisualConfig(BulletArchetype.CosmicVoid, BulletAnimMode.Pulse, "#8822bb", 1.5f, 0f, 2.0f, 0.6f);
            Configs["SkullKnightBehetSword"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ddbb33", 1.25f, 0f, 1.3f, 0.45f);
            Configs["ZoddImmortalApostle"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ee3333", 1.4f, 0f, 1.6f, 0.45f);
            Configs["ClareSilverEyedAwakening"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#66aacc", 1.5f, 0f, 1.8f, 0.45f);
            // From about here, rows write 1.3f and 0.5f where earlier rows wrote 1.30f and 0.50f.
            // The literals give identical float values, so BeamOrb and FlameBurst rows below match
            // the earlier presets exactly.
            Configs["TeresaOfTheFaintSmile"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#eedd55", 1.3f, 0f, 1.7f, 0.45f);
            Configs["PriscillaAbyssalDevourer"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#aa33bb", 1.3f, 0f, 1.7f, 0.45f);
            // BeamOrb row whose color string is in the same six-hex-digit form. The float
            // arguments are the ordinary BeamOrb set.
            Configs["AlucardLevelZeroRestraint"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee1828", 1.3f, 0f, 1.7f, 0.45f);
            Configs["AlucardJackalCasullAkimbo"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#dd3344", 1.3f, 0f, 1.7f, 0.45f);
            Configs["AlexanderAndersonBayonets"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#eebb22", 1.3f, 0f, 1.7f, 0.45f);
            Configs["SerasVictoriaShadowArm"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff3355", 1.3f, 0f, 1.7f, 0.45f);
            Configs["GoblinSlayerPreparedTactics"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#7799bb", 1.3f, 0f, 1.7f, 0.45f);
            Configs["FrierenZoltraakPiercingRay"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#55bbee", 1.4f, 180f, 1.7f, 0.45f);
            Configs["ExodiaTheForbiddenOneInstant"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffdd33", 1.3f, 0f, 1.7f, 0.45f);
            Configs["SliferTheSkyDragonThunder"] = new AnimeAbilityVisualConfig(BulletArchetype.LightningSpear, BulletAnimMode.Directional, "#ff4444", 1.3f, 0f, 1.4f, 0.35f);
            Configs["ObeliskTheTormentorFist"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#3388ff", 1.3f, 0f, 1.7f, 0.45f);
            Configs["TheWingedDragonOfRaSolar"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ffee44", 1.35f, 0f, 1.9f, 0.5f);
            Configs["BlueEyesWhiteDragonBurst"] = new AnimeAbilityVisualConfig(BulletArchetype.LightningSpear, BulletAnimMode.Directional, "#66bbff", 1.3f, 0f, 1.4f, 0.35f);
            Configs["DarkMagicianDarkMagicAttack"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#bb44ee", 1.4f, 180f, 1.7f, 0.45f);
            Configs["RedEyesBlackDragonInferno"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ff3344", 1.35f, 0f, 1.9f, 0.5f);
            Configs["PotOfGreedDoubleDraw"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55ee77", 1.3f, 0f, 1.7f, 0.45f);
            Configs["MirrorForceRepelReflect"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#55aaee", 1.4f, 180f, 1.7f, 0.45f);
            Configs["MonsterRebornDivineResurrect"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55ff99", 1.3f, 0f, 1.7f, 0.45f);
            Configs["ChangeOfHeartPuppetry"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee66bb", 1.3f, 0f, 1.7f, 0.45f);
            Configs["PolymerizationFusionPower"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#aa44ee", 1.3f, 0f, 1.7f, 0.45f);
            // ChakraVortex with 720f among BeamOrb rows. The Spin second float stays tied to the
            // archetype here as everywhere else in the table.
            Configs["TimeWizardRouletteSpin"] = new AnimeAbilityVisualConfig(BulletArchetype.ChakraVortex, BulletAnimMode.Spin, "#eedd33", 1.35f, 720f, 1.8f, 0.45f);
            Configs["KuribohMultiplyShield"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#cc9955", 1.3f, 0f, 1.7f, 0.45f);
            Configs["JinzoTrapNegationField"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#bb33cc", 1.3f, 0f, 1.7f, 0.45f);
            Configs["KanekiWhiteHairCentipede"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee3344", 1.3f, 0f, 1.7f, 0.45f);
            Configs["KanekiDragonKakujaColossus"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#aa33aa", 1.3f, 0f, 1.7f, 0.45f);
            Configs["KanekiOneEyedKingBlade"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ee4455", 1.25f, 0f, 1.3f, 0.45f);
            Configs["ToukaRabbitKaguneWings"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff4466", 1.3f, 0f, 1.7f, 0.45f);
            Configs["AyatoBlackRabbitShards"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#5588dd", 1.3f, 0f, 1.7f, 0.45f);
            Configs["JasonYamoriTorturePliers"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee3333", 1.3f, 0f, 1.7f, 0.45f);
            Configs["ArimaKishoNarukamiIXA"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#eedd55", 1.3f, 0f, 1.7f, 0.45f);
            Configs["SuzuyaJuzoScorpionQuinque"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee44aa", 1.3f, 0f, 1.7f, 0.45f);
            Configs["TakizawaPineappleOwl"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#ff3355", 1.4f, 0f, 1.6f, 0.45f);
            Configs["AmonKoutarouDoujimaLance"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#6699cc", 1.25f, 0f, 1.3f, 0.45f);
            Configs["EtoYoshimuraOneEyedOwl"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#aa33cc", 1.3f, 0f, 1.7f, 0.45f);
            Configs["YoshimuraKuzenOldOwl"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#5599dd", 1.3f, 0f, 1.7f, 0.45f);
            Configs["UtaNoFaceMaskMaker"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#9944cc", 1.3f, 0f, 1.7f, 0.45f);
            Configs["TsukiyamaShuuGourmetSpiral"] = new AnimeAbilityVisualConfig(BulletArchetype.ChakraVortex, BulletAnimMode.Spin, "#aa44cc", 1.35f, 720f, 1.8f, 0.45f);
            Configs["LightYagamiGodOfNewWorld"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff3333", 1.3f, 0f, 1.7f, 0.45f);
            // Upper CrescentSlash set with a color different from "RyukShinigamiEyes". The next
            // row's key, "LTrueIdentityJustice", is an IceCrystal entry used as written.
            Configs["RyukShinigamiApplePact"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#9933cc", 1.5f, 0f, 1.8f, 0.45f);
            Configs["LTrueIdentityJustice"] = new AnimeAbilityVisualConfig(BulletArchetype.IceCrystal, BulletAnimMode.Directional, "#5599dd", 1.25f, 0f, 1.4f, 0.45f);
            Configs["MisaAmaneShinigamiEyes"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff3377", 1.3f, 0f, 1.7f, 0.45f);
            Configs["RemShinigamiLoveSacrifice"] = new AnimeAbilityVisualConfig(BulletArchetype.IceCrystal, BulletAnimMode.Directional, "#6699bb", 1.25f, 0f, 1.4f, 0.45f);
            Configs["NearSpellingOutTheTruth"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#77aacc", 1.4f, 180f, 1.7f, 0.45f);
            Configs["MelloChocolateMafiaRaid"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff7733", 1.3f, 0f, 1.7f, 0.45f);
            Configs["MikamiTeruDeletePen"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee3344", 1.3f, 0f, 1.7f, 0.45f);
            Configs["SoichiroYagamiUnbendingWill"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#6688aa", 1.3f, 0f, 1.7f, 0.45f);
            // CosmicVoid row with the standard 1.5f, 0f, 2.0f, 0.6f floats, the only non-BeamOrb
            // row in the group of rows around it.
            Configs["ShinigamiKingDeathDomain"] = new AnimeAbilityVisualConfig(BulletArchetype.CosmicVoid, BulletAnimMode.Pulse, "#772299", 1.5f, 0f, 2.0f, 0.6f);
            Configs["ThorfinnKarlsefniTwinDaggers"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff8833", 1.3f, 0f, 1.7f, 0.45f);
            Configs["ThorsSnorressonTrueTroll"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#5599dd", 1.3f, 0f, 1.7f, 0.45f);
            Configs["AskeladdArtoriusTactics"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffcc33", 1.3f, 0f, 1.7f, 0.45f);
            Configs["ThorkellTheTallGiantSwing"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff5533", 1.3f, 0f, 1.7f, 0.45f);
            Configs["CanuteImperialAwakening"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffff44", 1.3f, 0f, 1.7f, 0.45f);
            Configs["SnakeIronCutterIronFist"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#77aacc", 1.5f, 0f, 1.8f, 0.45f);
            Configs["EinarGoldenWheatShield"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#88cc55", 1.35f, 0f, 1.9f, 0.5f);
            Configs["GarmSpearMasterThrust"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ee5533", 1.25f, 0f, 1.3f, 0.45f);
            Configs["HildCrossbowPrecisionBolt"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#66cc77", 1.25f, 0f, 1.3f, 0.45f);
            Configs["BjornBerserkerMushroomRage"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#ff3333", 1.4f, 0f, 1.6f, 0.45f);
            Configs["MeliodasFullCounterAssault"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff7722", 1.3f, 0f, 1.7f, 0.45f);
            Configs["MeliodasDemonKingTrueForm"] = new AnimeAbilityVisualConfig(BulletArchetype.BloodScythe, BulletAnimMode.Directional, "#aa33cc", 1.4f, 0f, 1.6f, 0.45f);
            Configs["EscanorTheOneUltimate"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffdd33", 1.3f, 0f, 1.7f, 0.45f);
            Configs["EscanorCruelSunFlare"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffaa22", 1.3f, 0f, 1.7f, 0.45f);
            Configs["BanSnatchHunterFestival"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff3355", 1.3f, 0f, 1.7f, 0.45f);
            Configs["BanPostPurgatoryVitality"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee3344", 1.3f, 0f, 1.7f, 0.45f);
            Configs["KingChastiefolTrueSpiritSpear"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#55ff88", 1.25f, 0f, 1.3f, 0.45f);
            Configs["DianeMotherEarthCataclysm"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffaa33", 1.3f, 0f, 1.7f, 0.45f);
            Configs["GowtherInvasionMindSearch"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee55bb", 1.3f, 0f, 1.7f, 0.45f);
            Configs["MerlinInfinityInfinitySpell"] = new AnimeAbilityVisualConfig(BulletArchetype.MagicSigil, BulletAnimMode.Spin, "#bb44ee", 1.4f, 180f, 1.7f, 0.45f);
            Configs["ZeldrisOminousNebula"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#9933cc", 1.3f, 0f, 1.7f, 0.45f);
            Configs["EstarossaCommandmentOfLove"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#aa44cc", 1.25f, 0f, 1.3f, 0.45f);
            Configs["MaelSunlightHighNoon"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ffee44", 1.35f, 0f, 1.9f, 0.5f);
            Configs["LudocielGoldLightningArchangel"] = new AnimeAbilityVisualConfig(BulletArchetype.LightningSpear, BulletAnimMode.Directional, "#ffff44", 1.3f, 0f, 1.4f, 0.35f);
            Configs["SpikeSpiegelJerichoBebop"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#6699cc", 1.3f, 0f, 1.7f, 0.45f);
            Configs["ViciousBlackKatanaCrow"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#dd3355", 1.25f, 0f, 1.3f, 0.45f);
            Configs["FayeValentineZipGunBebop"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee44aa", 1.3f, 0f, 1.7f, 0.45f);
            Configs["JetBlackBionicArmAnchor"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#7799bb", 1.3f, 0f, 1.7f, 0.45f);
            Configs["VashTheStampedeAngelArm"] = new AnimeAbilityVisualConfig(BulletArchetype.StarBurst, BulletAnimMode.Spin, "#ffcc33", 1.3f, 360f, 1.5f, 0.45f);
            Configs["NicholasDWolfwoodPunisherCross"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff5533", 1.3f, 0f, 1.7f, 0.45f);
            Configs["KnivesMillionsPlantWings"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#55aaee", 1.25f, 0f, 1.3f, 0.45f);
            Configs["TetsuoShimaAkiraAscension"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#aa33aa", 1.3f, 0f, 1.7f, 0.45f);
            Configs["KanedaShotaroRedMotorcycle"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff3333", 1.3f, 0f, 1.7f, 0.45f);
            Configs["MajorMotokoKusanagiThermoptic"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#5599dd", 1.3f, 0f, 1.7f, 0.45f);
            // FlameBurst with the smaller 1.8f and 0.45f. "ShinraBanshoManroSovereign",
            // "BenimaruShinmonNichirin", "JokerCardDeckTrickster", "CharonReflectingCounterForce",
            // "IncaKasugataniSmellOfDestruction" and "KuronoKurosmokeBlackAir" use it too. The
            // other FlameBurst rows in this group keep 1.9f and 0.5f, so the third and fourth
            // floats are set per row.
            Configs["ShinraKusakabeDevilFootprints"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ff7711", 1.35f, 0f, 1.8f, 0.45f);
            Configs["ShinraBanshoManroSovereign"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ffee44", 1.35f, 0f, 1.8f, 0.45f);
            Configs["ArthurBoyleExcaliburKing"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#66bbff", 1.25f, 0f, 1.3f, 0.45f);
            Configs["BenimaruShinmonNichirin"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ff5511", 1.35f, 0f, 1.8f, 0.45f);
            Configs["CaptainBurnsStageFiveStage"] = new AnimeAbilityVisualConfig(BulletArchetype.LightningSpear, BulletAnimMode.Directional, "#ffaa22", 1.3f, 0f, 1.4f, 0.35f);
            // Standard FlameBurst set with 1.9f and 0.5f, next to rows of the smaller 1.8f and
            // 0.45f set. Both sets keep 1.35f and 0f in the first two float positions.
            Configs["MakiOzeIronFireSpirits"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ee55aa", 1.35f, 0f, 1.9f, 0.5f);
            Configs["TamakiKotatsuNekomataClaws"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ff55bb", 1.35f, 0f, 1.9f, 0.5f);
            Configs["IrisHolyPrayerBlessing"] = new AnimeAbilityVisualConfig(BulletArchetype.StarBurst, BulletAnimMode.Spin, "#eedd44", 1.3f, 360f, 1.5f, 0.45f);
            Configs["JokerCardDeckTrickster"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#aa44ee", 1.35f, 0f, 1.8f, 0.45f);
            Configs["ShoKusakabeSeveredUniverse"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#44bbee", 1.5f, 0f, 1.8f, 0.45f);
            Configs["CharonReflectingCounterForce"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ee5522", 1.35f, 0f, 1.8f, 0.45f);
            Configs["NatakuSonRadioactiveHeat"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#77ff33", 1.35f, 0f, 1.9f, 0.5f);
            Configs["IncaKasugataniSmellOfDestruction"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ee5588", 1.35f, 0f, 1.8f, 0.45f);
            Configs["KuronoKurosmokeBlackAir"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#8844aa", 1.35f, 0f, 1.8f, 0.45f);
            Configs["IsagiYoichiDirectShotMetavision"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#44bbff", 1.3f, 0f, 1.7f, 0.45f);
            Configs["RinItoshiPuppetMasterFlow"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#55ff99", 1.3f, 0f, 1.7f, 0.45f);
            Configs["NagiSeishiroBlackHoleTrap"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#9966ee", 1.3f, 0f, 1.7f, 0.45f);
            Configs["BarouShoeiKingVigorousCharge"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee3333", 1.3f, 0f, 1.7f, 0.45f);
            Configs["BachiraMeguruMonsterDribble"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffcc22", 1.3f, 0f, 1.7f, 0.45f);
            Configs["ChigiriHyomaSpeedPanther"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff4488", 1.3f, 0f, 1.7f, 0.45f);
            Configs["HinataShoyoFreakQuickAttack"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff9922", 1.3f, 0f, 1.7f, 0.45f);
            Configs["KageyamaTobioKingPrecisionSet"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#5599ee", 1.3f, 0f, 1.7f, 0.45f);
            Configs["KurokoTetsuyaMisdirectionPass"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#66aadd", 1.3f, 0f, 1.7f, 0.45f);
            Configs["OkarunTurboGrannyDash"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff4455", 1.3f, 0f, 1.7f, 0.45f);
            Configs["MomoAyaseTelekineticHand"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ee55cc", 1.3f, 0f, 1.7f, 0.45f);
            Configs["AiraShiratoriAcrobaticSilky"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffbb22", 1.3f, 0f, 1.7f, 0.45f);
            // Two CosmicVoid rows in a row with the same floats and different colors, among
            // otherwise BeamOrb, StarBurst and NobleSword rows.
            Configs["JijiEvilGunDemonCursed"] = new AnimeAbilityVisualConfig(BulletArchetype.CosmicVoid, BulletAnimMode.Pulse, "#9944ee", 1.5f, 0f, 2.0f, 0.6f);
            Configs["TurboGrannyCursedSpeed"] = new AnimeAbilityVisualConfig(BulletArchetype.CosmicVoid, BulletAnimMode.Pulse, "#aa33aa", 1.5f, 0f, 2.0f, 0.6f);
            Configs["AndyUndeadRegenBullet"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff3333", 1.3f, 0f, 1.7f, 0.45f);
            Configs["FuukoIzumoUnluckMeteorFall"] = new AnimeAbilityVisualConfig(BulletArchetype.StarBurst, BulletAnimMode.Spin, "#ee55aa", 1.3f, 360f, 1.5f, 0.45f);
            Configs["TaroSakamotoStoreClerkInstinct"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffcc33", 1.3f, 0f, 1.7f, 0.45f);
            Configs["ShinClairvoyantMindRead"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#5599dd", 1.3f, 0f, 1.7f, 0.45f);
            Configs["NagumoDisguiseButterflyKnife"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ee4477", 1.25f, 0f, 1.3f, 0.45f);
            Configs["KafkaHibinoKaijuNumber8Fist"] = new AnimeAbilityVisualConfig(BulletArchetype.LightningSpear, BulletAnimMode.Directional, "#44bbee", 1.3f, 0f, 1.4f, 0.35f);
            Configs["MinaAshiroAntiKaijuCannon"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ff4422", 1.3f, 0f, 1.7f, 0.45f);
            Configs["SoshiroHoshinaDualBladesSpeed"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#aa44ee", 1.25f, 0f, 1.3f, 0.45f);
            Configs["KikoruShinomiyaGiantBattleaxe"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffcc22", 1.3f, 0f, 1.7f, 0.45f);
            Configs["GenNarumiCustomBayonetRifle"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ff3355", 1.25f, 0f, 1.3f, 0.45f);
            // IceCrystal row whose color differs from those of the other IceCrystal rows. The next
            // row, "RenoIchikawaFreezingIceBullet", is IceCrystal too.
            Configs["KaijuNumber9ParasiticEvolution"] = new AnimeAbilityVisualConfig(BulletArchetype.IceCrystal, BulletAnimMode.Directional, "#8822bb", 1.25f, 0f, 1.4f, 0.45f);
            Configs["RenoIchikawaFreezingIceBullet"] = new AnimeAbilityVisualConfig(BulletArchetype.IceCrystal, BulletAnimMode.Directional, "#44aadd", 1.25f, 0f, 1.4f, 0.45f);
            Configs["IharuFuruhashiLightningBurst"] = new AnimeAbilityVisualConfig(BulletArchetype.LightningSpear, BulletAnimMode.Directional, "#ffcc33", 1.3f, 0f, 1.4f, 0.35f);
            Configs["YusukeUrameshiSpiritGunMega"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#44bbff", 1.3f, 0f, 1.7f, 0.45f);
            Configs["HieiDragonOfTheDarknessFlame"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#aa33cc", 1.35f, 0f, 1.9f, 0.5f);
            Configs["KuramaYokoRoseWhipSlash"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#55ff88", 1.5f, 0f, 1.8f, 0.45f);
            Configs["KuwabaraSpiritSwordDimension"] = new AnimeAbilityVisualConfig(BulletArchetype.NobleSword, BulletAnimMode.Directional, "#ffaa22", 1.25f, 0f, 1.3f, 0.45f);
            Configs["ToguroHundredPercentMuscle"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#882288", 1.3f, 0f, 1.7f, 0.45f);
            Configs["SensuiSacredEnergySeven"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#ffff44", 1.3f, 0f, 1.7f, 0.45f);
            Configs["InuyashaTessaigaWindScar"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ff4433", 1.5f, 0f, 1.8f, 0.45f);
            Configs["InuyashaBakuryuhaBacklashWave"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ff5533", 1.5f, 0f, 1.8f, 0.45f);
            Configs["SesshomaruBakusaigaCleave"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#55ff77", 1.5f, 0f, 1.8f, 0.45f);
            Configs["NarakuMiasmaSpiderHeart"] = new AnimeAbilityVisualConfig(BulletArchetype.BeamOrb, BulletAnimMode.Pulse, "#9933cc", 1.3f, 0f, 1.7f, 0.45f);
            Configs["HimuraKenshinAmakakeruRyu"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#ff3344", 1.5f, 0f, 1.8f, 0.45f);
            Configs["ShishioMakotoHomuradamaFire"] = new AnimeAbilityVisualConfig(BulletArchetype.FlameBurst, BulletAnimMode.FlameJitter, "#ff6611", 1.35f, 0f, 1.9f, 0.5f);
            Configs["SaitoHajimeGatotsuThrust"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#5599dd", 1.4f, 0f, 1.6f, 0.45f);
            // Last of the 500 assignments, which matches the capacity given to the dictionary.
            // After the constructor returns, Configs holds one entry per distinct key written
            // above; a key repeated anywhere would leave Count below 500.
            Configs["PegasusSeiyaPegasusMeteorFist"] = new AnimeAbilityVisualConfig(BulletArchetype.CrescentSlash, BulletAnimMode.Directional, "#55bbff", 1.5f, 0f, 1.8f, 0.45f);
        }
    }
}
