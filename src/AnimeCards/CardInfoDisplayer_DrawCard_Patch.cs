/*
 * Harmony postfix that runs after CardInfoDisplayer.DrawCard and, when the displayer's icon and
 * the passed sprite both exist, forces the icon active, enabled, untinted and aspect-preserving
 * with that sprite.
 */
using HarmonyLib;
using UnityEngine;

namespace AnimeCards
{
    [HarmonyPatch(typeof(CardInfoDisplayer), "DrawCard")]
    public class CardInfoDisplayer_DrawCard_Patch
    {
        public static void Postfix(CardInfoDisplayer __instance, Sprite image)
        {
            if (__instance != null && __instance.icon != null && image != null)
            {
                __instance.icon.gameObject.SetActive(true);
                __instance.icon.enabled = true;
                __instance.icon.sprite = image;
                __instance.icon.color = Color.white;
                __instance.icon.preserveAspect = true;
            }
        }
    }
}
