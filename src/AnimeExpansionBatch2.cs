/*
 * Registers a second, separate list of 113 custom card types with UnboundLib, with one
 * CustomCard.BuildCard call per type in the order written. Like the first batch, it is a stateless
 * static class whose single Register method does all of the work when invoked. No shared state
 * links the two lists, so a type placed in both would be built once by each Register that names
 * it.
 */
using AnimeCards.Cards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    /// <summary>
    /// The class has no fields, so its Register can run before, after or without the other batch's
    /// Register, and nothing here checks which of them has already run.
    /// </summary>
    public static class AnimeExpansionBatch2
    {
        /// <summary>
        /// Executes 113 unconditional BuildCard calls in sequence. Calling it again repeats every
        /// build. An exception in one call skips the remaining lines of this list and leaves the
        /// earlier cards already built.
        /// </summary>
        public static void Register()
        {
            // Each call passes no data of its own. Naming a CustomCard subclass as the type
            // argument is enough for BuildCard to build and register that card.
            CustomCard.BuildCard<BlastDimensionalGate>();
            CustomCard.BuildCard<CosmicGarouAllFiction>();
            CustomCard.BuildCard<GarouMonsterCalamity>();
            CustomCard.BuildCard<AtomicSamuraiSlashAtomic>();
            CustomCard.BuildCard<FlashyFlashFlowingShadow>();
            CustomCard.BuildCard<SilverFangWaterStreamRock>();
            CustomCard.BuildCard<TatsumakiTornadoTwister>();
            CustomCard.BuildCard<MetalBatFightingSpirit>();
            CustomCard.BuildCard<KingEngineIntimidation>();
            CustomCard.BuildCard<ZombiemanUndyingResolve>();
            CustomCard.BuildCard<HeroOfHellPochita>();
            CustomCard.BuildCard<GunDevilTwentyPercent>();
            CustomCard.BuildCard<DarknessDevilCosmicFear>();
            CustomCard.BuildCard<ControlDevilBang>();
            CustomCard.BuildCard<WarDevilYoruWeapon>();
            CustomCard.BuildCard<BloodDevilPowerPrimal>();
            CustomCard.BuildCard<AkiKonFoxShrine>();
            CustomCard.BuildCard<KishibeRuthlessVeteran>();
            CustomCard.BuildCard<AngelDevilLifespanHalo>();
            CustomCard.BuildCard<KobeniCarLuckyStumble>();
            CustomCard.BuildCard<AstaDevilUnionForm>();
            CustomCard.BuildCard<YunoStarMagicConjunction>();
            CustomCard.BuildCard<YamiDarkCloakedDimensionSlash>();
            CustomCard.BuildCard<NoelleValkyrieDressWater>();
            CustomCard.BuildCard<JuliusChronoStasisTime>();
            CustomCard.BuildCard<MereoleonaHellfireIncarnate>();
            CustomCard.BuildCard<FuegoleonSalamanderClaw>();
            CustomCard.BuildCard<LumiereFirstWizardKing>();
            CustomCard.BuildCard<LichtSwordMagicCreation>();
            CustomCard.BuildCard<DanteGravitySingularity>();
            // The two Gilgamesh types listed back to back are distinct classes, each built by its
            // own call. Removing either line leaves the other card in place.
            CustomCard.BuildCard<GilgameshGateOfBabylonRain>();
            CustomCard.BuildCard<GilgameshEnumaElishVoid>();
            CustomCard.BuildCard<SaberExcaliburSwordOfLight>();
            CustomCard.BuildCard<ArcherUnlimitedBladeWorksChant>();
            CustomCard.BuildCard<CuChulainnGaeBolgPiercing>();
            CustomCard.BuildCard<KarnaVasaviShaktiSun>();
            CustomCard.BuildCard<AlexanderIonioiHetairoiArmy>();
            CustomCard.BuildCard<BerserkerGodHandTwelve>();
            CustomCard.BuildCard<MedusaBellerophonPegasus>();
            CustomCard.BuildCard<MorganRhongomyniadSpear>();
            CustomCard.BuildCard<EdwardAlchemicTransmutation>();
            CustomCard.BuildCard<AlphonseSoulBondedArmor>();
            CustomCard.BuildCard<RoyMustangFlameAlchemySnap>();
            CustomCard.BuildCard<AlexLouisArmstrongMuscles>();
            CustomCard.BuildCard<KingBradleyUltimateEyeSword>();
            CustomCard.BuildCard<GreedUltimateShieldCarbon>();
            CustomCard.BuildCard<ScarDestructionDeconstruct>();
            CustomCard.BuildCard<FatherPhilosopherStoneGod>();
            CustomCard.BuildCard<SimonSuperTengenToppa>();
            CustomCard.BuildCard<KaminaSpiralSoulUnbreakable>();
            CustomCard.BuildCard<RyukoKisaragiScissorBlade>();
            CustomCard.BuildCard<SatsukiJunketsuDomination>();
            CustomCard.BuildCard<DavidMartinezSandevistanOverdrive>();
            CustomCard.BuildCard<LucyDeepDiveNetrunning>();
            CustomCard.BuildCard<RebeccaShotgunCarnage>();
            CustomCard.BuildCard<LelouchAbsoluteGeassCommand>();
            CustomCard.BuildCard<SuzakuLancelotSpinSpinkick>();
            CustomCard.BuildCard<ShinjiIkariBerserkUnit01>();
            CustomCard.BuildCard<AsukaATFieldShatter>();
            CustomCard.BuildCard<ReiAyanamiSacrificeLance>();
            CustomCard.BuildCard<GalioPromepolisBurn>();
            CustomCard.BuildCard<KallenGurenSeitenEight>();
            // Three types here share the SungJinwoo prefix. Each is its own CustomCard subclass
            // and appears once, so the list yields three separate cards, and deleting a line
            // removes only that one.
            CustomCard.BuildCard<SungJinwooShadowMonarch>();
            CustomCard.BuildCard<SungJinwooAriseCommand>();
            CustomCard.BuildCard<SungJinwooRulersHand>();
            CustomCard.BuildCard<IgrisBloodRedCommander>();
            CustomCard.BuildCard<BeruShadowAntKing>();
            CustomCard.BuildCard<AinzOoalGownFallenDown>();
            CustomCard.BuildCard<AinzOoalGownGraspHeart>();
            CustomCard.BuildCard<AlbedoPureWhiteShield>();
            CustomCard.BuildCard<RimuruGluttonyPredator>();
            CustomCard.BuildCard<RimuruMegiddoGodRays>();
            CustomCard.BuildCard<CidKagenouIAmAtomic>();
            CustomCard.BuildCard<SubaruReturnByDeathCheckpoint>();
            CustomCard.BuildCard<RemDemonOgreHorn>();
            CustomCard.BuildCard<RudeusQuagmireStoneCannon>();
            CustomCard.BuildCard<AnosVoldigoadLogicShatter>();
            CustomCard.BuildCard<TanyaEliniumType95>();
            CustomCard.BuildCard<MobHundredPercentExplosion>();
            CustomCard.BuildCard<MobQuestionMarkRage>();
            CustomCard.BuildCard<ReigenSpecialSaltSplash>();
            CustomCard.BuildCard<TerukiHanazawaPyrokinesis>();
            CustomCard.BuildCard<RitsuKageyamaAwakenedEsper>();
            CustomCard.BuildCard<ToichiroSuzukiEnergyAbsorption>();
            // Cards are built in list order, so these two Guts types are built one after the
            // other. Reordering them changes only that sequence.
            CustomCard.BuildCard<GutsBerserkerArmorRage>();
            CustomCard.BuildCard<GutsDragonSlayerCleave>();
            CustomCard.BuildCard<GriffithFemtoVoidWing>();
            CustomCard.BuildCard<SkullKnightBehetSword>();
            CustomCard.BuildCard<ZoddImmortalApostle>();
            CustomCard.BuildCard<ClareSilverEyedAwakening>();
            CustomCard.BuildCard<TeresaOfTheFaintSmile>();
            CustomCard.BuildCard<PriscillaAbyssalDevourer>();
            CustomCard.BuildCard<AlucardLevelZeroRestraint>();
            CustomCard.BuildCard<AlucardJackalCasullAkimbo>();
            CustomCard.BuildCard<AlexanderAndersonBayonets>();
            CustomCard.BuildCard<SerasVictoriaShadowArm>();
            CustomCard.BuildCard<GoblinSlayerPreparedTactics>();
            CustomCard.BuildCard<FrierenZoltraakPiercingRay>();
            CustomCard.BuildCard<ExodiaTheForbiddenOneInstant>();
            CustomCard.BuildCard<SliferTheSkyDragonThunder>();
            CustomCard.BuildCard<ObeliskTheTormentorFist>();
            CustomCard.BuildCard<TheWingedDragonOfRaSolar>();
            CustomCard.BuildCard<BlueEyesWhiteDragonBurst>();
            CustomCard.BuildCard<DarkMagicianDarkMagicAttack>();
            CustomCard.BuildCard<RedEyesBlackDragonInferno>();
            CustomCard.BuildCard<PotOfGreedDoubleDraw>();
            CustomCard.BuildCard<MirrorForceRepelReflect>();
            CustomCard.BuildCard<MonsterRebornDivineResurrect>();
            CustomCard.BuildCard<ChangeOfHeartPuppetry>();
            CustomCard.BuildCard<PolymerizationFusionPower>();
            CustomCard.BuildCard<TimeWizardRouletteSpin>();
            CustomCard.BuildCard<KuribohMultiplyShield>();
            // Final card in this list. Register returns once this build finishes, by which point
            // every type above has been handed to UnboundLib.
            CustomCard.BuildCard<JinzoTrapNegationField>();
        }
    }
}
