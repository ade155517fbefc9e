/*
 * Registers a list of card types with UnboundLib through CustomCard.BuildCard and defines a set of
 * cards derived from AnimeCardBase. Each card returns fixed text, rarity and theme colour from its
 * overrides, scales gun, block and character stat fields in SetupStats, and describes those
 * changes as hand-written text in GetStats through the base class's Stat helper. Two cards also
 * attach a component to the player in ApplyCardEffect and destroy it in RemoveCardEffect, so those
 * two overrides must stay paired on the same component type. The cards share no state with one
 * another, and every value they write is a constant.
 */
using UnityEngine;
using UnboundLib;
using UnboundLib.Cards;
using UnboundLib.GameModes;

namespace AnimeCards.Cards
{
    /// <summary>
    /// Holds only the registration entry point and has no fields, so calling Register is all it
    /// does.
    /// </summary>
    public static class AnimeExpansionBatch3
    {
        /// <summary>
        /// Passes each card type as the generic argument to CustomCard.BuildCard, one call per
        /// type, so each call of Register builds the whole list again.
        /// </summary>
        public static void Register()
        {
            // Calls run top to bottom in the order written; the blank lines only group the list
            // for reading and change nothing at run time.
            CustomCard.BuildCard<KanekiWhiteHairCentipede>();
            CustomCard.BuildCard<KanekiDragonKakujaColossus>();
            CustomCard.BuildCard<KanekiOneEyedKingBlade>();
            CustomCard.BuildCard<ToukaRabbitKaguneWings>();
            CustomCard.BuildCard<AyatoBlackRabbitShards>();
            CustomCard.BuildCard<JasonYamoriTorturePliers>();
            CustomCard.BuildCard<ArimaKishoNarukamiIXA>();
            CustomCard.BuildCard<SuzuyaJuzoScorpionQuinque>();
            CustomCard.BuildCard<TakizawaPineappleOwl>();
            CustomCard.BuildCard<AmonKoutarouDoujimaLance>();
            CustomCard.BuildCard<EtoYoshimuraOneEyedOwl>();
            CustomCard.BuildCard<YoshimuraKuzenOldOwl>();
            CustomCard.BuildCard<UtaNoFaceMaskMaker>();
            CustomCard.BuildCard<TsukiyamaShuuGourmetSpiral>();

            CustomCard.BuildCard<LightYagamiGodOfNewWorld>();
            CustomCard.BuildCard<RyukShinigamiApplePact>();
            CustomCard.BuildCard<LTrueIdentityJustice>();
            CustomCard.BuildCard<MisaAmaneShinigamiEyes>();
            CustomCard.BuildCard<RemShinigamiLoveSacrifice>();
            CustomCard.BuildCard<NearSpellingOutTheTruth>();
            CustomCard.BuildCard<MelloChocolateMafiaRaid>();
            CustomCard.BuildCard<MikamiTeruDeletePen>();
            CustomCard.BuildCard<SoichiroYagamiUnbendingWill>();
            CustomCard.BuildCard<ShinigamiKingDeathDomain>();

            CustomCard.BuildCard<ThorfinnKarlsefniTwinDaggers>();
            CustomCard.BuildCard<ThorsSnorressonTrueTroll>();
            CustomCard.BuildCard<AskeladdArtoriusTactics>();
            CustomCard.BuildCard<ThorkellTheTallGiantSwing>();
            CustomCard.BuildCard<CanuteImperialAwakening>();
            CustomCard.BuildCard<SnakeIronCutterIronFist>();
            CustomCard.BuildCard<EinarGoldenWheatShield>();
            CustomCard.BuildCard<GarmSpearMasterThrust>();
            CustomCard.BuildCard<HildCrossbowPrecisionBolt>();
            CustomCard.BuildCard<BjornBerserkerMushroomRage>();

            CustomCard.BuildCard<MeliodasFullCounterAssault>();
            CustomCard.BuildCard<MeliodasDemonKingTrueForm>();
            CustomCard.BuildCard<EscanorTheOneUltimate>();
            CustomCard.BuildCard<EscanorCruelSunFlare>();
            CustomCard.BuildCard<BanSnatchHunterFestival>();
            CustomCard.BuildCard<BanPostPurgatoryVitality>();
            CustomCard.BuildCard<KingChastiefolTrueSpiritSpear>();
            CustomCard.BuildCard<DianeMotherEarthCataclysm>();
            CustomCard.BuildCard<GowtherInvasionMindSearch>();
            CustomCard.BuildCard<MerlinInfinityInfinitySpell>();
            CustomCard.BuildCard<ZeldrisOminousNebula>();
            CustomCard.BuildCard<EstarossaCommandmentOfLove>();
            CustomCard.BuildCard<MaelSunlightHighNoon>();
            CustomCard.BuildCard<LudocielGoldLightningArchangel>();

            CustomCard.BuildCard<SpikeSpiegelJerichoBebop>();
            CustomCard.BuildCard<ViciousBlackKatanaCrow>();
            CustomCard.BuildCard<FayeValentineZipGunBebop>();
            CustomCard.BuildCard<JetBlackBionicArmAnchor>();
            CustomCard.BuildCard<VashTheStampedeAngelArm>();
            CustomCard.BuildCard<NicholasDWolfwoodPunisherCross>();
            CustomCard.BuildCard<KnivesMillionsPlantWings>();

            CustomCard.BuildCard<TetsuoShimaAkiraAscension>();
            CustomCard.BuildCard<KanedaShotaroRedMotorcycle>();
            CustomCard.BuildCard<MajorMotokoKusanagiThermoptic>();
            CustomCard.BuildCard<ShinraKusakabeDevilFootprints>();
            CustomCard.BuildCard<ShinraBanshoManroSovereign>();
            CustomCard.BuildCard<ArthurBoyleExcaliburKing>();
            CustomCard.BuildCard<BenimaruShinmonNichirin>();
            CustomCard.BuildCard<CaptainBurnsStageFiveStage>();
            CustomCard.BuildCard<MakiOzeIronFireSpirits>();
            CustomCard.BuildCard<TamakiKotatsuNekomataClaws>();

            CustomCard.BuildCard<IrisHolyPrayerBlessing>();
            CustomCard.BuildCard<JokerCardDeckTrickster>();
            CustomCard.BuildCard<ShoKusakabeSeveredUniverse>();
            CustomCard.BuildCard<CharonReflectingCounterForce>();
            CustomCard.BuildCard<NatakuSonRadioactiveHeat>();
            CustomCard.BuildCard<IncaKasugataniSmellOfDestruction>();
            CustomCard.BuildCard<KuronoKurosmokeBlackAir>();
            CustomCard.BuildCard<IsagiYoichiDirectShotMetavision>();
            CustomCard.BuildCard<RinItoshiPuppetMasterFlow>();
            CustomCard.BuildCard<NagiSeishiroBlackHoleTrap>();
            CustomCard.BuildCard<BarouShoeiKingVigorousCharge>();
            CustomCard.BuildCard<BachiraMeguruMonsterDribble>();
            CustomCard.BuildCard<ChigiriHyomaSpeedPanther>();

            CustomCard.BuildCard<HinataShoyoFreakQuickAttack>();
            CustomCard.BuildCard<KageyamaTobioKingPrecisionSet>();
            CustomCard.BuildCard<KurokoTetsuyaMisdirectionPass>();
            CustomCard.BuildCard<OkarunTurboGrannyDash>();
            CustomCard.BuildCard<MomoAyaseTelekineticHand>();
            CustomCard.BuildCard<AiraShiratoriAcrobaticSilky>();
            CustomCard.BuildCard<JijiEvilGunDemonCursed>();
            CustomCard.BuildCard<TurboGrannyCursedSpeed>();
            CustomCard.BuildCard<AndyUndeadRegenBullet>();
            CustomCard.BuildCard<FuukoIzumoUnluckMeteorFall>();
            CustomCard.BuildCard<TaroSakamotoStoreClerkInstinct>();
            CustomCard.BuildCard<ShinClairvoyantMindRead>();
            CustomCard.BuildCard<NagumoDisguiseButterflyKnife>();
            CustomCard.BuildCard<KafkaHibinoKaijuNumber8Fist>();
            CustomCard.BuildCard<MinaAshiroAntiKaijuCannon>();
            CustomCard.BuildCard<SoshiroHoshinaDualBladesSpeed>();
            CustomCard.BuildCard<KikoruShinomiyaGiantBattleaxe>();
            CustomCard.BuildCard<GenNarumiCustomBayonetRifle>();
            CustomCard.BuildCard<KaijuNumber9ParasiticEvolution>();
            CustomCard.BuildCard<RenoIchikawaFreezingIceBullet>();
            CustomCard.BuildCard<IharuFuruhashiLightningBurst>();

            CustomCard.BuildCard<YusukeUrameshiSpiritGunMega>();
            CustomCard.BuildCard<HieiDragonOfTheDarknessFlame>();
            CustomCard.BuildCard<KuramaYokoRoseWhipSlash>();
            CustomCard.BuildCard<KuwabaraSpiritSwordDimension>();
            CustomCard.BuildCard<ToguroHundredPercentMuscle>();
            CustomCard.BuildCard<SensuiSacredEnergySeven>();
            CustomCard.BuildCard<InuyashaTessaigaWindScar>();
            CustomCard.BuildCard<InuyashaBakuryuhaBacklashWave>();
            CustomCard.BuildCard<SesshomaruBakusaigaCleave>();
            CustomCard.BuildCard<NarakuMiasmaSpiderHeart>();

            CustomCard.BuildCard<HimuraKenshinAmakakeruRyu>();
            CustomCard.BuildCard<ShishioMakotoHomuradamaFire>();
            CustomCard.BuildCard<SaitoHajimeGatotsuThrust>();
            // Last build call; adding a new card type means adding another BuildCard line here,
            // since nothing else in Register discovers card classes.
            CustomCard.BuildCard<PegasusSeiyaPegasusMeteorFist>();
        }
    }

    /// <summary>
    /// The four short overrides only supply the card face (title, flavour text, rarity, colour),
    /// while SetupStats writes the stat changes and GetStats supplies the lines shown on the card.
    /// </summary>
    public class ErenAttackTitan : AnimeCardBase
    {
        protected override string GetTitle() => "Eren: Attack Titan";
        protected override string GetDescription() => "Bite your hand to manifest the 15-meter Attack Titan, growing massive and relentless.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Each factor multiplies the value already in the field, so the card text rounds it to
            // a percent: health 1.8 is shown as +80%, damage 1.5 as +50%, knockback 2.5 as +150%
            // and sizeMultiplier 1.4 as +40%.
            statModifiers.health *= 1.8f; gun.damage *= 1.5f; gun.knockback *= 2.5f; statModifiers.sizeMultiplier *= 1.4f; statModifiers.movementSpeed *= 0.95f;
        }
        /// <summary>
        /// The first Stat argument is true for gains and false for the size entry, and the percent
        /// strings are typed by hand rather than computed from SetupStats, so changing a factor
        /// there means editing the matching string here as well.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Max Health", "+80%"), Stat(true, "Damage", "+50%"), Stat(true, "Knockback", "+150%"), Stat(false, "Titan Size", "+40%") };
    }

    public class ErenFoundingTitan : AnimeCardBase
    {
        protected override string GetTitle() => "Eren: The Rumbling";
        protected override string GetDescription() => "'I will keep moving forward until my enemies are destroyed.' Earthquake shockwaves.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // reloadTimeAdd is added, not multiplied, so 0.8 appears as an absolute +0.8s, while
            // damage 2.2 shows as +120% and knockback 3.5 as +250%.
            gun.damage *= 2.2f; gun.size *= 2.5f; gun.knockback *= 3.5f; gun.reloadTimeAdd += 0.8f;
        }
        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Rumbling Damage", "+120%"), Stat(true, "Shockwave Size", "+150%"), Stat(true, "Colossal Knockback", "+250%"), Stat(false, "Reload Time", "+0.8s") };
    }

    public class ErenHardening : AnimeCardBase
    {
        protected override string GetTitle() => "Eren: Titan Hardening";
        protected override string GetDescription() => "Crystallize your armor plates for extreme damage reduction and knockback immunity.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // additionalBlocks is an integer count, so the increment adds exactly one block;
            // movementSpeed 0.9 is the -10% entry marked false in GetStats.
            statModifiers.health *= 1.6f; block.additionalBlocks++; statModifiers.movementSpeed *= 0.9f;
        }
        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Max Health", "+60%"), Stat(true, "Extra Block", "+1"), Stat(false, "Movement Speed", "-10%") };
    }

    public class LeviBeybladeSlash : AnimeCardBase
    {
        protected override string GetTitle() => "Levi: ODM Beyblade Slash";
        protected override string GetDescription() => "Humanity's strongest soldier: corkscrew spin through the air at dizzying speeds.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // attackSpeed is scaled down to 0.65 and shown as +35% attack speed, while
            // AstaBlackDivider scales the same field up to 1.35 and labels it Attack Delay, so
            // smaller values mean faster attacks. numberOfJumps gets an integer +2 rather than a
            // factor.
            statModifiers.movementSpeed *= 1.5f; statModifiers.numberOfJumps += 2; gun.attackSpeed *= 0.65f; statModifiers.jump *= 1.35f;
        }
        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "ODM Movement Speed", "+50%"), Stat(true, "Attack Speed", "+35%"), Stat(true, "Extra Jumps", "+2") };
    }

    public class LeviBeastSlayer : AnimeCardBase
    {
        protected override string GetTitle() => "Levi: Beast Slayer";
        protected override string GetDescription() => "Blind rage focused into precision cuts that slice towering foes into ribbons.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // unblockable is assigned rather than accumulated, so setting it again from another
            // card adds nothing further; attackSpeed 0.8 is the +20% attack rate entry.
            gun.damage *= 1.8f; gun.unblockable = true; gun.attackSpeed *= 0.8f;
        }
        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Damage", "+80%"), Stat(true, "Nape Slice", "Unblockable"), Stat(true, "Attack Rate", "+20%") };
    }

    public class MikasaThunderSpear : AnimeCardBase
    {
        protected override string GetTitle() => "Mikasa: Thunder Spear";
        protected override string GetDescription() => "Launch armor-piercing rocket charges designed to blow armored titans apart.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.FirepowerYellow;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // size 1.8 is labelled Blast Radius (+80%) and projectileSpeed 1.3 Spear Speed (+30%)
            // in GetStats; damage 1.75 is the +75% rocket damage.
            gun.damage *= 1.75f; gun.size *= 1.8f; gun.knockback *= 2.2f; gun.projectileSpeed *= 1.3f;
        }
        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Rocket Damage", "+75%"), Stat(true, "Blast Radius", "+80%"), Stat(true, "Spear Speed", "+30%") };
    }

    public class ArminColossalBlast : AnimeCardBase
    {
        protected override string GetTitle() => "Armin: Colossal Steam Blast";
        protected override string GetDescription() => "Detonate a superheated nuclear steam transformation on block, vaporizing everything.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // forceToAdd grows by a flat 18 on top of any existing value, and cdMultiplier 1.3
            // lengthens the block cooldown by 30%, which is the false entry in GetStats.
            block.forceToAdd += 18f; statModifiers.health *= 1.45f; block.cdMultiplier *= 1.3f;
        }
        /// <summary>
        /// Each call adds a new ConquerorsHakiEffect component to the player's GameObject and
        /// relies on RemoveCardEffect to take one back off when the card is removed.
        /// </summary>
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<ConquerorsHakiEffect>();
        }
        /// <summary>
        /// GetComponent returns a single matching component, so each call destroys at most one;
        /// when none is found the null check makes the removal do nothing.
        /// </summary>
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            var effect = player.gameObject.GetComponent<ConquerorsHakiEffect>();
            // Unity's overloaded null check also catches a component that was already destroyed.
            // Object.DestroyImmediate takes effect right away, not at the end of the frame.
            if (effect != null) Object.DestroyImmediate(effect);
        }
        /// <summary>
        /// The Steam Blast line is text only; nothing here ties its wording to what
        /// ConquerorsHakiEffect actually does.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Steam Blast on Block", "Repels & Stuns nearby enemies"), Stat(true, "Max Health", "+45%"), Stat(false, "Block Cooldown", "+30%") };
    }

    public class ReinerArmoredCharge : AnimeCardBase
    {
        protected override string GetTitle() => "Reiner: Armored Titan Tackle";
        protected override string GetDescription() => "Lower your shoulder and charge straight forward like an unstoppable battering ram.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // forceToAdd gains a flat 12, which is why GetStats shows +12 rather than a percent;
            // health 1.5 is +50% and knockback 1.8 is +80%.
            statModifiers.health *= 1.5f; block.forceToAdd += 12f; gun.knockback *= 1.8f;
        }
        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Max Health", "+50%"), Stat(true, "Charge Force on Block", "+12"), Stat(true, "Knockback", "+80%") };
    }

    public class AstaAntiMagicSword : AnimeCardBase
    {
        protected override string GetTitle() => "Asta: Demon-Slayer Sword";
        protected override string GetDescription() => "A colossal rusted greatsword that cuts through, deflects, and nullifies enemy attacks.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Common;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.TechWhite;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Damage 1.4 and knockback 2.0 appear as +40% and +100%; the added block is a count,
            // the same increment ErenHardening uses.
            gun.damage *= 1.4f; gun.knockback *= 2.0f; block.additionalBlocks++;
        }
        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Anti-Magic Damage", "+40%"), Stat(true, "Knockback", "+100%"), Stat(true, "Extra Block", "+1") };
    }

    public class AstaBlackDivider : AnimeCardBase
    {
        protected override string GetTitle() => "Asta: Black Divider";
        protected override string GetDescription() => "Pump anti-magic continuously into the blade, causing it to swell to gigantic proportions.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // attackSpeed 1.35 makes attacks 35% slower, listed as the false Attack Delay entry;
            // size 2.5 shows as +150% and damage 1.8 as +80%, with unblockable set as a flag.
            gun.damage *= 1.8f; gun.size *= 2.5f; gun.unblockable = true; gun.attackSpeed *= 1.35f;
        }
        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Black Divider Damage", "+80%"), Stat(true, "Blade Size", "+150%"), Stat(true, "Anti-Magic Pierce", "Unblockable"), Stat(false, "Attack Delay", "+35%") };
    }

    public class AstaDemonForm : AnimeCardBase
    {
        protected override string GetTitle() => "Asta: Black Demon Form";
        protected override string GetDescription() => "Channel the Liebe demon within for a black wing, horn, and hyper-mobility.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.DestructiveRed;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // movementSpeed 1.55 and damage 1.35 give the +55% and +35% entries, jump is scaled by
            // 1.4, and numberOfJumps gets two more.
            statModifiers.movementSpeed *= 1.55f; statModifiers.jump *= 1.4f; statModifiers.numberOfJumps += 2; gun.damage *= 1.35f;
        }
        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Black Wing Speed", "+55%"), Stat(true, "Extra Jumps", "+2"), Stat(true, "Damage", "+35%") };
    }

    public class YunoSpiritOfZephyr : AnimeCardBase
    {
        protected override string GetTitle() => "Yuno: Spirit of Zephyr";
        protected override string GetDescription() => "Condense storm mana into an ethereal green wind blade that controls airflow.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // projectileSpeed 1.8, damage 1.3 and movementSpeed 1.25 map to the +80%, +30% and
            // +25% lines in GetStats.
            gun.projectileSpeed *= 1.8f; gun.damage *= 1.3f; statModifiers.movementSpeed *= 1.25f;
        }
        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Wind Velocity", "+80%"), Stat(true, "Damage", "+30%"), Stat(true, "Movement Speed", "+25%") };
    }

    public class YunoSpiritStorm : AnimeCardBase
    {
        protected override string GetTitle() => "Yuno: Spirit Storm";
        protected override string GetDescription() => "Fire a colossal concentrated beam of green wind magic that obliterates terrain.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.PoisonGreen;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // The flat +0.5 s reload time is the only cost; the factors 2.4, 2.2 and 2.0 appear as
            // +140%, +120% and +100%.
            gun.damage *= 2.4f; gun.size *= 2.2f; gun.projectileSpeed *= 2.0f; gun.reloadTimeAdd += 0.5f;
        }
        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Spirit Storm Damage", "+140%"), Stat(true, "Beam Width", "+120%"), Stat(true, "Velocity", "+100%"), Stat(false, "Reload Time", "+0.5s") };
    }

    public class YamiDimensionSlash : AnimeCardBase
    {
        protected override string GetTitle() => "Yami: Dark Cloaked Dimension Slash";
        protected override string GetDescription() => "'Surpass your limits right here, right now.' Slices through the fabric of space.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Rare;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Sets unblockable and applies 2.6 to damage, the largest damage factor among these
            // cards and shown as +160%, with a flat +0.75 s reload time as the cost.
            gun.unblockable = true; gun.damage *= 2.6f; gun.size *= 2.0f; gun.reloadTimeAdd += 0.75f;
        }
        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Dimension Slash Damage", "+160%"), Stat(true, "Cuts Dimensions", "Unblockable"), Stat(false, "Reload Time", "+0.75s") };
    }

    public class YamiBlackHole : AnimeCardBase
    {
        protected override string GetTitle() => "Yami: Dark Magic Black Hole";
        protected override string GetDescription() => "Manifest a dense orb of gravitational darkness on block, nullifying incoming attacks.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.EvilPurple;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // cdMultiplier 0.8 shortens the block cooldown by 20%, the opposite direction to
            // ArminColossalBlast's 1.3, and the extra block is again a single count.
            block.additionalBlocks++; block.cdMultiplier *= 0.8f;
        }
        /// <summary>
        /// Adds another LimitlessInfinityEffect on each call, paired with the destroy in
        /// RemoveCardEffect below.
        /// </summary>
        public override void ApplyCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            player.gameObject.AddComponent<LimitlessInfinityEffect>();
        }
        /// <summary>
        /// Each call destroys only the single component GetComponent returns, so the add and remove
        /// counts stay matched one for one.
        /// </summary>
        public override void RemoveCardEffect(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
            var effect = player.gameObject.GetComponent<LimitlessInfinityEffect>();
            // The component is destroyed at once, so GetComponent no longer returns it.
            if (effect != null) Object.DestroyImmediate(effect);
        }
        /// <summary>
        /// The Black Hole Shield line is text only; in SetupStats this card changes nothing but
        /// additionalBlocks and cdMultiplier.
        /// </summary>
        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Black Hole Shield", "Absorbs & slows nearby bullets"), Stat(true, "Extra Block", "+1") };
    }

    public class NoelleValkyrieArmor : AnimeCardBase
    {
        protected override string GetTitle() => "Noelle: Valkyrie Armor";
        protected override string GetDescription() => "Weave swirling water mana into crystalline armor and a drill lance for aerial dominion.";
        protected override CardInfo.Rarity GetRarity() => CardInfo.Rarity.Uncommon;
        protected override CardThemeColor.CardThemeColorType GetTheme() => CardThemeColor.CardThemeColorType.ColdBlue;
        public override void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block)
        {
            // Health 1.35, jump 1.35 and damage 1.25 are multiplicative factors, while
            // numberOfJumps gets a flat +2; GetStats shows the health and damage factors as +35%
            // and +25%.
            statModifiers.health *= 1.35f; statModifiers.jump *= 1.35f; statModifiers.numberOfJumps += 2; gun.damage *= 1.25f;
        }
        protected override CardInfoStat[] GetStats() => new[] { Stat(true, "Valkyrie Armor HP", "+35%"), Stat(true, "Extra Jumps", "+2"), Stat(true, "Lance Damage", "+25%") };
    }
}
