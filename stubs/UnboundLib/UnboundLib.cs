// Stand-in for UnboundLib, the mod library that the plug-in builds its cards with. CustomCard
// builds a card object from a card class and keeps it among the built cards; picking and removing
// a card reach the card's hooks through it (see ApplyCardStats).
using System.Collections.Generic;
using UnityEngine;

namespace UnboundLib
{
    /// <summary>
    /// The mod library itself. No file of the plug-in's calls it; it is here so that their using
    /// directive resolves.
    /// </summary>
    public static class ModLibrary
    {
    }
}

namespace UnboundLib.GameModes
{
    /// <summary>
    /// The library's game-mode hooks. No file of the plug-in's calls them; this is here so that
    /// their using directive resolves.
    /// </summary>
    public static class GameModeHooks
    {
    }
}

namespace UnboundLib.Cards
{
    /// <summary>
    /// Base of a card class. BuildCard makes the card's object; a card gives its face through the
    /// getters and its stat changes through SetupStats, and hears of being picked or removed
    /// through CardAdded and CardRemoved.
    /// </summary>
    public abstract class CustomCard : MonoBehaviour
    {
        /// <summary>
        /// Every card built so far, in the order built.
        /// </summary>
        public static readonly List<CardInfo> BuiltCards = new List<CardInfo>();

        /// <summary>
        /// Makes the card object of T: the card component, its CardInfo with the face from the
        /// card's getters, and the card's own Gun, CharacterStatModifiers, Block and ApplyCardStats
        /// on which SetupStats sets its modifiers. The object wakes once all of it is in place.
        /// </summary>
        public static void BuildCard<T>() where T : CustomCard
        {
            GameObject obj = new GameObject(typeof(T).Name);
            obj.SetActive(false);
            T card = obj.AddComponent<T>();
            CardInfo info = obj.AddComponent<CardInfo>();
            info.cardName = card.GetTitle();
            info.cardDescription = card.GetDescription();
            info.rarity = card.GetRarity();
            info.colorTheme = card.GetTheme();
            info.cardStats = card.GetStats();
            card.SetupStats(info, obj.AddComponent<Gun>(), obj.AddComponent<ApplyCardStats>(), obj.AddComponent<CharacterStatModifiers>(), obj.AddComponent<Block>());
            info.cardArt = card.GetCardArt();
            info.cardBase = new GameObject("CardBase", typeof(CardInfoDisplayer));
            info.cardBase.transform.parent = obj.transform;
            obj.SetActive(true);
            BuiltCards.Add(info);
        }

        protected abstract string GetTitle();

        protected abstract string GetDescription();

        protected abstract CardInfo.Rarity GetRarity();

        protected abstract CardThemeColor.CardThemeColorType GetTheme();

        protected abstract CardInfoStat[] GetStats();

        /// <summary>
        /// The art shown on the card, or null for none.
        /// </summary>
        protected virtual GameObject GetCardArt() => null;

        public abstract void SetupStats(CardInfo cardInfo, Gun gun, ApplyCardStats cardStats, CharacterStatModifiers statModifiers, Block block);

        /// <summary>
        /// Called once the card's modifiers are on the player that picked it.
        /// </summary>
        public virtual void CardAdded(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }

        /// <summary>
        /// Called when the player loses the card.
        /// </summary>
        public virtual void CardRemoved(Player player, Gun gun, GunAmmo gunAmmo, CharacterData data, HealthHandler health, Gravity gravity, Block block, CharacterStatModifiers characterStats)
        {
        }
    }
}
