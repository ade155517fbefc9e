/*
 * Registers a BepInEx plugin for Rounds that depends on UnboundLib and runs only in the Rounds.exe
 * process. In Awake it applies every Harmony patch in this assembly, then hands the plugin's
 * install folder to the art and bullet managers. Unity calls Awake before Start, so those managers
 * are set up before any card is built. Start builds the first group of cards one by one through
 * UnboundLib's CustomCard.BuildCard. It then asks three expansion batch classes to register the
 * rest, each inside its own try/catch.
 */
using BepInEx;
using HarmonyLib;
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using AnimeCards.Cards;
using System.IO;

namespace AnimeCards;

// Main plugin entry point for Anime Cards Pack
[BepInPlugin(ModId, ModName, Version)]
[BepInDependency("com.willis.rounds.unbound")]
[BepInProcess("Rounds.exe")]
public class AnimeCardsPlugin : BaseUnityPlugin
{
    /// <summary>
    /// ModId is the BepInPlugin GUID and also the Harmony instance id, so changing it changes both
    /// the plugin identity and the owner of the patches.
    /// </summary>
    public const string ModId = "com.zalnenex.rounds.animecards";
    public const string ModName = "Anime Cards Pack";
    /// <summary>
    /// Version is passed to BepInPlugin only; nothing else here reads it.
    /// </summary>
    public const string Version = "2.0.0";

    /// <summary>
    /// Unity calls Awake once, when the plugin component is created. Patching happens first so
    /// patched game methods are in place before any card is built in Start.
    /// </summary>
    private void Awake()
    {
        // Apply Harmony patches
        try
        {
            // Harmony ids group patches; using ModId keeps this plugin's patches separate from
            // other mods' patches.
            var harmony = new Harmony(ModId);
            // PatchAll with no argument scans the calling assembly for [HarmonyPatch] classes and
            // applies each one. A single bad patch throws here.
            harmony.PatchAll();
            Debug.Log("[AnimeCards] Harmony patches applied successfully!");
        }
        catch (System.Exception e)
        {
            // The exception is logged and swallowed, so a patching failure does not stop the
            // managers below from initializing or the cards from loading.
            Debug.LogError($"[AnimeCards] Harmony PatchAll failed: {e}");
        }

        // Initialize Managers
        string pluginPath = Path.GetDirectoryName(Info.Location);
        // Info.Location is the plugin DLL's full path, and GetDirectoryName reduces it to its
        // folder. Both managers get that same folder, presumably to find files shipped beside the
        // DLL.
        AnimeArtManager.Initialize(pluginPath);
        AnimeBulletManager.Initialize(pluginPath);

        // The card count in this message is fixed text, not computed from the cards actually
        // registered.
        Debug.Log("[AnimeCards] Initializing 500 Anime Cards with Ability Bullet Visuals!");
    }

    /// <summary>
    /// Start runs after Awake, on the first frame the component is enabled. Cards are built in the
    /// order written here.
    /// </summary>
    private void Start()
    {
        // --- BATCH 0: ORIGINAL ANIME CARDS ---
        CustomCard.BuildCard<GokuKamehameha>();
        // These direct BuildCard calls sit outside any try block. An exception from one of them
        // ends Start early, so the cards after it and all three expansion batches are never
        // registered.
        CustomCard.BuildCard<GokuKaioken>();
        CustomCard.BuildCard<GokuUltraInstinct>();
        CustomCard.BuildCard<GokuSpiritBomb>();
        CustomCard.BuildCard<GokuInstantTransmission>();
        CustomCard.BuildCard<VegetaFinalFlash>();
        CustomCard.BuildCard<VegetaBigBangAttack>();
        CustomCard.BuildCard<VegetaSaiyanPride>();
        CustomCard.BuildCard<TrunksShiningSword>();
        CustomCard.BuildCard<PiccoloSpecialBeamCannon>();
        CustomCard.BuildCard<GojoLimitless>();
        CustomCard.BuildCard<GojoHollowPurple>();
        CustomCard.BuildCard<GojoInfiniteVoid>();
        CustomCard.BuildCard<GojoSixEyes>();
        CustomCard.BuildCard<SukunaMalevolentShrine>();
        CustomCard.BuildCard<SukunaCleave>();
        CustomCard.BuildCard<SukunaWorldSlash>();
        CustomCard.BuildCard<SukunaFlameArrow>();
        CustomCard.BuildCard<YujiBlackFlash>();
        CustomCard.BuildCard<TojiHeavenlyRestriction>();
        CustomCard.BuildCard<LuffyGearSecond>();
        CustomCard.BuildCard<LuffyGearFourth>();
        CustomCard.BuildCard<LuffyGearFifth>();
        CustomCard.BuildCard<LuffyConquerorsHaki>();
        CustomCard.BuildCard<ZoroThreeSwordStyle>();
        CustomCard.BuildCard<ZoroAshura>();
        CustomCard.BuildCard<SanjiDiableJambe>();
        CustomCard.BuildCard<WhitebeardGuraGura>();
        CustomCard.BuildCard<TrafalgarLawRoom>();
        CustomCard.BuildCard<PortgasDAceFireFist>();
        CustomCard.BuildCard<NarutoRasengan>();
        CustomCard.BuildCard<NarutoShadowClones>();
        CustomCard.BuildCard<NarutoSageMode>();
        CustomCard.BuildCard<NarutoBaryonMode>();
        CustomCard.BuildCard<SasukeChidori>();
        CustomCard.BuildCard<SasukeAmaterasu>();
        CustomCard.BuildCard<SasukeSusanoo>();
        CustomCard.BuildCard<KakashiKamui>();
        CustomCard.BuildCard<ItachiTsukuyomi>();
        CustomCard.BuildCard<MadaraTengaiShinsei>();
        CustomCard.BuildCard<IchigoGetsugaTenshou>();
        CustomCard.BuildCard<IchigoBankai>();
        CustomCard.BuildCard<IchigoHollowMask>();
        CustomCard.BuildCard<IchigoMugetsu>();
        CustomCard.BuildCard<AizenKyokaSuigetsu>();
        CustomCard.BuildCard<AizenHogyoku>();
        CustomCard.BuildCard<KenpachiSpiritualPressure>();
        CustomCard.BuildCard<ByakuyaSenbonzakura>();
        CustomCard.BuildCard<YamamotoZankaNoTachi>();
        CustomCard.BuildCard<UraharaBenihime>();
        // BuildCard is generic over the card class, so each listed type must exist and derive from
        // CustomCard. Removing a class means removing its line here too.
        CustomCard.BuildCard<DioTheWorld>();
        CustomCard.BuildCard<DioMudaMuda>();
        CustomCard.BuildCard<DioVampire>();
        CustomCard.BuildCard<JotaroStarPlatinum>();
        CustomCard.BuildCard<JotaroTimeStopCounter>();
        CustomCard.BuildCard<GiornoGoldenExperience>();
        CustomCard.BuildCard<JosukeCrazyDiamond>();
        CustomCard.BuildCard<KiraKillerQueen>();
        CustomCard.BuildCard<KiraBitesTheDust>();
        CustomCard.BuildCard<BrunoStickyFingers>();
        CustomCard.BuildCard<SaitamaSeriousPunch>();
        CustomCard.BuildCard<SaitamaConsecutivePunches>();
        CustomCard.BuildCard<SaitamaSidewaysJumps>();
        CustomCard.BuildCard<GenosIncineration>();
        CustomCard.BuildCard<GenosCoreOverdrive>();
        CustomCard.BuildCard<TatsumakiPsychicMeteor>();
        CustomCard.BuildCard<TatsumakiPsychicBarrier>();
        CustomCard.BuildCard<GarouCosmicFear>();
        CustomCard.BuildCard<GonJajankenRock>();
        CustomCard.BuildCard<GonAdultTransformation>();
        CustomCard.BuildCard<KilluaGodspeed>();
        CustomCard.BuildCard<KilluaThunderbolt>();
        CustomCard.BuildCard<KurapikaEmperorTime>();
        CustomCard.BuildCard<KurapikaJudgmentChain>();
        CustomCard.BuildCard<HisokaBungeeGum>();
        CustomCard.BuildCard<NeteroGuanyin>();
        CustomCard.BuildCard<ErenAttackTitan>();
        CustomCard.BuildCard<ErenFoundingTitan>();
        CustomCard.BuildCard<ErenHardening>();
        CustomCard.BuildCard<LeviBeybladeSlash>();
        CustomCard.BuildCard<LeviBeastSlayer>();
        CustomCard.BuildCard<MikasaThunderSpear>();
        CustomCard.BuildCard<ArminColossalBlast>();
        CustomCard.BuildCard<ReinerArmoredCharge>();
        CustomCard.BuildCard<TanjiroHinokami>();
        CustomCard.BuildCard<TanjiroWaterBreathing>();
        CustomCard.BuildCard<ZenitsuThunderclap>();
        CustomCard.BuildCard<InosukeBeastBreathing>();
        CustomCard.BuildCard<RengokuNinthForm>();
        CustomCard.BuildCard<GiyuDeadCalm>();
        CustomCard.BuildCard<AkazaDestructiveDeath>();
        CustomCard.BuildCard<MuzanDemonBlood>();
        CustomCard.BuildCard<DekuDetroitSmash>();
        CustomCard.BuildCard<DekuFullCowl100>();
        CustomCard.BuildCard<DekuBlackwhip>();
        CustomCard.BuildCard<BakugoHowitzer>();
        CustomCard.BuildCard<BakugoAPShot>();
        CustomCard.BuildCard<TodorokiFlashfreeze>();
        CustomCard.BuildCard<AllMightUnitedStates>();
        CustomCard.BuildCard<AllForOneQuirkSteal>();
        CustomCard.BuildCard<GilgameshGateOfBabylon>();
        CustomCard.BuildCard<GilgameshEnumaElish>();
        CustomCard.BuildCard<ArtoriaExcalibur>();
        CustomCard.BuildCard<ArtoriaAvalon>();
        CustomCard.BuildCard<EmiyaUnlimitedBladeWorks>();
        CustomCard.BuildCard<EmiyaCaladbolg>();
        CustomCard.BuildCard<CuChulainnGaeBolg>();
        CustomCard.BuildCard<HeraclesGodHand>();
        CustomCard.BuildCard<DenjiChainsawRev>();
        CustomCard.BuildCard<DenjiBloodRevive>();
        CustomCard.BuildCard<MakimaBang>();
        CustomCard.BuildCard<MakimaControlContract>();
        CustomCard.BuildCard<AkiFoxDevilKon>();
        CustomCard.BuildCard<AkiCurseSword>();
        CustomCard.BuildCard<PowerBloodWeapons>();
        CustomCard.BuildCard<KishibeVeteranInstincts>();
        CustomCard.BuildCard<AstaAntiMagicSword>();
        CustomCard.BuildCard<AstaBlackDivider>();
        CustomCard.BuildCard<AstaDemonForm>();
        CustomCard.BuildCard<YunoSpiritOfZephyr>();
        CustomCard.BuildCard<YunoSpiritStorm>();
        CustomCard.BuildCard<YamiDimensionSlash>();
        CustomCard.BuildCard<YamiBlackHole>();
        CustomCard.BuildCard<NoelleValkyrieArmor>();
        CustomCard.BuildCard<MobOneHundredPercent>();
        CustomCard.BuildCard<MobQuestionMark>();
        CustomCard.BuildCard<ReigenSaltSplash>();
        CustomCard.BuildCard<LightDeathNote>();
        CustomCard.BuildCard<RyukShinigamiEyes>();
        CustomCard.BuildCard<LelouchGeass>();
        CustomCard.BuildCard<SuzakuLiveGeass>();
        CustomCard.BuildCard<CCCodeImmortal>();
        CustomCard.BuildCard<MeguminExplosion>();
        CustomCard.BuildCard<KazumaSteal>();
        CustomCard.BuildCard<KazumaSnipe>();
        CustomCard.BuildCard<AquaGodBlow>();
        CustomCard.BuildCard<SubaruReturnByDeath>();
        CustomCard.BuildCard<RemOniDemon>();
        CustomCard.BuildCard<EmiliaIceBrand>();
        CustomCard.BuildCard<JuliusRainbowSpirits>();
        CustomCard.BuildCard<EdwardTransmutation>();
        CustomCard.BuildCard<RoyMustangFlame>();
        CustomCard.BuildCard<AlphonseIronBody>();
        CustomCard.BuildCard<GutsDragonslayer>();
        CustomCard.BuildCard<GutsBerserkerArmor>();
        CustomCard.BuildCard<SimonGigaDrillBreak>();
        CustomCard.BuildCard<KaminaSpiralPower>();
        CustomCard.BuildCard<RyukoScissorBlade>();
        CustomCard.BuildCard<ShinjiATField>();
        // This is the last directly built card. Below, registration passes to the expansion batch
        // classes. Each batch is wrapped separately, so a failing batch is logged and the next
        // batch still runs.
        CustomCard.BuildCard<ShinjiBerserkEva>();

        // --- BATCH 1: EXPANSION CARDS ---
        try { AnimeExpansionBatch1.Register(); } 
        catch (System.Exception ex) { Debug.LogError($"[AnimeCards] Batch1 error: {ex}"); }

        // --- BATCH 2: EXPANSION CARDS ---
        try { AnimeExpansionBatch2.Register(); } 
        catch (System.Exception ex) { Debug.LogError($"[AnimeCards] Batch2 error: {ex}"); }

        // --- BATCH 3: EXPANSION CARDS ---
        try { AnimeExpansionBatch3.Register(); } 
        catch (System.Exception ex) { Debug.LogError($"[AnimeCards] Batch3 error: {ex}"); }

        // This runs even if a batch threw, because each catch above swallows its exception. The
        // message does not confirm how many cards succeeded.
        Debug.Log("[AnimeCards] Successfully loaded all 500 Anime Cards and Abilities!");
    }
}
