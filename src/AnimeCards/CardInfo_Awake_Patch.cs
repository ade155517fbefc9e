/*
 * Harmony postfix on CardInfo.Awake that resolves the card's class through AnimeArtManager, loads
 * that class's sprite, stores it on the CardInfo and pushes it straight into the displayer icon.
 * Any exception is logged as a warning rather than thrown out of Awake.
 */
using System;
using HarmonyLib;
using UnityEngine;

namespace AnimeCards
{
    [HarmonyPatch(typeof(CardInfo), "Awake")]
    public class CardInfo_Awake_Patch
    {
        public static void Postfix(CardInfo __instance)
        {
            if (__instance == null) return;
            try
            {
                // Resolve which anime card class this info object belongs to
                string className = AnimeArtManager.IdentifyCard(__instance);
                // When no class is found (no mod component, and no name or file match), the card
                // is left untouched.
                if (string.IsNullOrEmpty(className)) return;

                // Load custom anime artwork
                Sprite animeSprite = AnimeArtManager.GetCardSprite(className);
                // The sprite is null when no PNG for the class loads, and then the info keeps its
                // own art.
                if (animeSprite != null)
                {
                    // Override card info base properties for generic systems
                    __instance.sprite = animeSprite;
                    __instance.cardArt = null;

                    // Directly locate the UI icon and update it immediately
                    CardInfoDisplayer displayer = null;
                    if (__instance.cardBase != null)
                    {
                        displayer = __instance.cardBase.GetComponent<CardInfoDisplayer>();
                    }
                    // When cardBase is null or has no displayer, this searches this object's
                    // children, inactive ones included.
                    if (displayer == null)
                    {
                        displayer = __instance.GetComponentInChildren<CardInfoDisplayer>(true);
                    }
                    if (displayer != null && displayer.icon != null)
                    {
                        displayer.icon.gameObject.SetActive(true);
                        displayer.icon.enabled = true;
                        displayer.icon.sprite = animeSprite;
                        displayer.icon.color = Color.white;
                        displayer.icon.preserveAspect = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.LogWarning("[AnimeCards] CardInfo.Awake Postfix exception: " + ex.Message);
            }
        }
    }
}
