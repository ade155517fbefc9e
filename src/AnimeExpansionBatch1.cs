/*
 * Registers a fixed set of custom card types with UnboundLib by calling CustomCard.BuildCard once
 * per type inside a single static method. The class keeps no state, and the whole job is a
 * straight run of 124 generic calls, each naming one CustomCard subclass, executed in the order
 * written. Nothing is registered until some caller invokes Register. A card subclass that is never
 * named in a BuildCard call, here or elsewhere, is never built, so adding a card means adding a
 * line to a list like this one.
 */
using AnimeCards.Cards;
using UnboundLib.Cards;

namespace AnimeCards.Cards
{
    /// <summary>
    /// The class is static and has no fields, so it cannot be instantiated and no call to Register
    /// depends on anything left behind by an earlier call.
    /// </summary>
    public static class AnimeExpansionBatch1
    {
        /// <summary>
        /// Runs the BuildCard calls from top to bottom with no branching, so cards reach UnboundLib
        /// in exactly this order. Nothing records that registration has already happened, so a
        /// second call to Register builds all 124 cards again. The calls are unguarded: if building
        /// one card throws, that card and every card listed after it stay unregistered for this
        /// call, while the cards above it remain built.
        /// </summary>
        public static void Register()
        {
            // The type argument is the only input to each call. A misspelt class name, or a type
            // that does not derive from CustomCard, fails when the code is compiled rather than
            // when Register runs.
            CustomCard.BuildCard<BrolyWrathfulSaiyan>();
            CustomCard.BuildCard<GohanBeastAwakening>();
            // FriezaGoldenEmperor and FriezaBlackDestroyer are separate classes, and a shared name
            // prefix does not group them. Each needs its own call, and deleting one line drops
            // only that card.
            CustomCard.BuildCard<FriezaGoldenEmperor>();
            CustomCard.BuildCard<FriezaBlackDestroyer>();
            CustomCard.BuildCard<CellSolarKamehameha>();
            CustomCard.BuildCard<CellNamekianRegen>();
            CustomCard.BuildCard<MajinBuuTransfigure>();
            CustomCard.BuildCard<VegitoSpiritExcalibur>();
            CustomCard.BuildCard<GogetaSoulCleanser>();
            CustomCard.BuildCard<OrangePiccoloPride>();
            CustomCard.BuildCard<BeerusHakaiSphere>();
            CustomCard.BuildCard<WhisAngelicInstinct>();
            CustomCard.BuildCard<HitTimeSkipStrike>();
            CustomCard.BuildCard<TrunksHopeSword>();
            CustomCard.BuildCard<PainShinraTensei>();
            CustomCard.BuildCard<PainChibakuTensei>();
            CustomCard.BuildCard<MinatoHiraishin>();
            CustomCard.BuildCard<ObitoKamuiPhase>();
            CustomCard.BuildCard<MadaraSusanooSlash>();
            CustomCard.BuildCard<HashiramaThousandHands>();
            CustomCard.BuildCard<TobiramaWaterVortex>();
            CustomCard.BuildCard<TsunadeMitoticHeal>();
            CustomCard.BuildCard<JiraiyaSageGiantBall>();
            CustomCard.BuildCard<GaaraImperialSand>();
            CustomCard.BuildCard<RockLeeFifthGate>();
            CustomCard.BuildCard<MightGuyNightGuy>();
            CustomCard.BuildCard<NejiEightTrigrams>();
            CustomCard.BuildCard<ShikamaruShadowStrangle>();
            CustomCard.BuildCard<ShanksKamusari>();
            CustomCard.BuildCard<KaidoBoroBreath>();
            CustomCard.BuildCard<KaidoDragonScales>();
            CustomCard.BuildCard<BigMomHeavenlyFire>();
            CustomCard.BuildCard<BlackbeardBlackHole>();
            CustomCard.BuildCard<DoflamingoBirdcage>();
            CustomCard.BuildCard<KatakuriMochiSpear>();
            CustomCard.BuildCard<ZoroKingOfHell>();
            CustomCard.BuildCard<SanjiIfritJambe>();
            CustomCard.BuildCard<UsoppPopGreenArsenal>();
            CustomCard.BuildCard<FrankyRadicalLaser>();
            CustomCard.BuildCard<BrookSoulBlizzard>();
            CustomCard.BuildCard<ChopperMonsterRumble>();
            CustomCard.BuildCard<MarcoBluePhoenix>();
            CustomCard.BuildCard<YhwachTheAlmighty>();
            CustomCard.BuildCard<UlquiorraLanzaSpear>();
            CustomCard.BuildCard<GrimmjowDesgarronClaws>();
            CustomCard.BuildCard<ToshiroFlashFreeze>();
            CustomCard.BuildCard<GinSoundSpeedSpear>();
            CustomCard.BuildCard<ShunsuiShadowKaten>();
            CustomCard.BuildCard<RukiaHakkaWhiteMist>();
            CustomCard.BuildCard<RenjiBoneSerpent>();
            CustomCard.BuildCard<ShinjiInversionAroma>();
            CustomCard.BuildCard<YoruichiGoddessShunko>();
            CustomCard.BuildCard<KisukeRestructureBankai>();
            CustomCard.BuildCard<MayuriGoldenPoison>();
            CustomCard.BuildCard<ZarakiMeteoricCleaver>();
            CustomCard.BuildCard<ByakuyaSenkeiCourt>();
            // List position is the only ordering this method imposes. Moving a line changes when
            // that card is built relative to its neighbours, but it changes nothing else here.
            CustomCard.BuildCard<YutaRikaTrueBeam>();
            CustomCard.BuildCard<YutaAuthenticMutualLove>();
            CustomCard.BuildCard<MegumiMahoragaWheel>();
            CustomCard.BuildCard<MegumiChimeraShadow>();
            CustomCard.BuildCard<NobaraHairpinNails>();
            CustomCard.BuildCard<MakiSoulSplitterKatana>();
            CustomCard.BuildCard<HakariJackpotFever>();
            CustomCard.BuildCard<KashimoMythicalAmber>();
            CustomCard.BuildCard<ChosoPiercingBloodLaser>();
            CustomCard.BuildCard<AoiTodoBoogieSwap>();
            CustomCard.BuildCard<NanamiSevenThreeStrike>();
            CustomCard.BuildCard<GetoMaximumUzumakiBeam>();
            CustomCard.BuildCard<MahitoIdlePerfection>();
            CustomCard.BuildCard<JogoIronMountainVolcano>();
            CustomCard.BuildCard<DiavoloKingCrimsonErase>();
            CustomCard.BuildCard<PucciMadeInHeavenSpeed>();
            CustomCard.BuildCard<PucciCMoonInversion>();
            CustomCard.BuildCard<ValentineD4CParallel>();
            CustomCard.BuildCard<JohnnyTuskActFour>();
            CustomCard.BuildCard<JosukeSoftAndWetPlunder>();
            CustomCard.BuildCard<KarsUltimateFormWings>();
            CustomCard.BuildCard<JosephHermitOverdrive>();
            CustomCard.BuildCard<JonathanSunlightYellowDrive>();
            CustomCard.BuildCard<WeatherReportStormSnail>();
            CustomCard.BuildCard<RisottoMetallicaRazors>();
            CustomCard.BuildCard<RohanHeavensDoorCommand>();
            CustomCard.BuildCard<OkuyasuTheHandErase>();
            CustomCard.BuildCard<PolnareffArmorOffSpeed>();
            // The same rule holds for every same-prefix run in this list, such as these two Meruem
            // types: one class, one call, one card.
            CustomCard.BuildCard<MeruemAuraSynthesisKing>();
            CustomCard.BuildCard<MeruemPhotonRays>();
            CustomCard.BuildCard<PitouTerpsichoraPuppet>();
            CustomCard.BuildCard<PitouDoctorBlytheSurgeon>();
            CustomCard.BuildCard<YoupiRageCentaur>();
            CustomCard.BuildCard<ChrolloBanditsSecretBook>();
            CustomCard.BuildCard<FeitanPainPackerSun>();
            CustomCard.BuildCard<IllumiHypnoticNeedles>();
            CustomCard.BuildCard<SilvaZoldyckEnergyBombs>();
            CustomCard.BuildCard<ZenoDragonDiveRain>();
            CustomCard.BuildCard<ZekeBeastPitchArtillery>();
            CustomCard.BuildCard<PieckCartTitanTurretGun>();
            CustomCard.BuildCard<PorcoJawTitanShred>();
            CustomCard.BuildCard<WarhammerCrystalSpikesForest>();
            CustomCard.BuildCard<ErwinSoldiersRageCharge>();
            CustomCard.BuildCard<HangeThunderVolleyBarrage>();
            CustomCard.BuildCard<FlochDevilsRetribution>();
            CustomCard.BuildCard<AnnieHardenedCrystalCocoon>();
            CustomCard.BuildCard<BertholdtColossalSteamShock>();
            CustomCard.BuildCard<JeanODMGrappleStrike>();
            CustomCard.BuildCard<KokushiboMoonBreathingSlashes>();
            CustomCard.BuildCard<DomaIceLotusFreezingMist>();
            CustomCard.BuildCard<GyutaroBloodSicklesBoomerang>();
            CustomCard.BuildCard<DakiRazorSilkObi>();
            CustomCard.BuildCard<ZohakutenThunderDragonsDrum>();
            CustomCard.BuildCard<YoriichiFourteenthSunForm>();
            CustomCard.BuildCard<ShinobuWisteriaSting>();
            CustomCard.BuildCard<SanemiDustWhirlwindGale>();
            CustomCard.BuildCard<GyomeiStoneFlailAxe>();
            CustomCard.BuildCard<MuichiroHazeMistSlash>();
            CustomCard.BuildCard<ShigarakiDecayWaveAwaken>();
            CustomCard.BuildCard<ShigarakiApexAllForOne>();
            CustomCard.BuildCard<DabiBlueProminenceBurn>();
            CustomCard.BuildCard<TwiceSadManParadeSwarm>();
            CustomCard.BuildCard<EndeavorHellflameJet>();
            CustomCard.BuildCard<HawksFierceWingsFlurry>();
            CustomCard.BuildCard<MirioLemillionPermeationPhase>();
            CustomCard.BuildCard<TamakiSuneaterChimeraBeast>();
            CustomCard.BuildCard<TokoyamiDarkShadowAbyssForm>();
            // Last call of the sequence, and Register returns once it completes. A new card type
            // is added by appending another BuildCard line, which extends the run by one.
            CustomCard.BuildCard<OverhaulMolecularCleaveFlesh>();
        }
    }
}
