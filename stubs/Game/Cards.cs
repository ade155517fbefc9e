// Stand-in for the game's card classes: a card's face (CardInfo, CardInfoStat, CardThemeColor),
// the displayer that shows it, and ApplyCardStats, which puts a picked card's modifiers on the
// player and then tells the card. Nothing is drawn.
using UnboundLib.Cards;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A card's face and art.
/// </summary>
public class CardInfo : MonoBehaviour
{
    public enum Rarity
    {
        Common,
        Uncommon,
        Rare,
    }

    public string cardName;
    public string cardDescription;
    public Rarity rarity;
    public CardThemeColor.CardThemeColorType colorTheme;
    public CardInfoStat[] cardStats;
    public Sprite sprite;
    public GameObject cardArt;

    /// <summary>
    /// The object that holds the card's CardInfoDisplayer.
    /// </summary>
    public GameObject cardBase;

    /// <summary>
    /// The card this one was copied from, where it is a copy.
    /// </summary>
    public CardInfo sourceCard;

    /// <summary>
    /// The engine calls this when the card's object wakes; the game does its card set-up here,
    /// which this stand-in has no part of.
    /// </summary>
    private void Awake()
    {
    }
}

/// <summary>
/// One stat line on a card's face: a gain when positive, else a drawback.
/// </summary>
public class CardInfoStat
{
    public bool positive;
    public string stat;
    public string amount;
}

public class CardThemeColor
{
    public enum CardThemeColorType
    {
        ColdBlue,
        DefensiveBlue,
        DestructiveRed,
        EvilPurple,
        FirepowerYellow,
        MagicPink,
        NatureBrown,
        PoisonGreen,
        TechWhite,
    }
}

/// <summary>
/// Shows a card: its title, description and stat lines, and its image on the icon.
/// </summary>
public class CardInfoDisplayer : MonoBehaviour
{
    public Image icon;
    public string shownTitle;
    public string shownDescription;
    public CardInfoStat[] shownStats;

    private void Awake()
    {
        GameObject iconObject = new GameObject("Icon", typeof(Image));
        iconObject.transform.parent = this.transform;
        this.icon = iconObject.GetComponent<Image>();
    }

    /// <summary>
    /// The game's call that shows a card with the given image.
    /// </summary>
    public void DrawCard(CardInfoStat[] stats, string cardName, string description, Sprite image)
    {
        this.shownTitle = cardName;
        this.shownDescription = description;
        this.shownStats = stats;
    }
}

/// <summary>
/// On a card's object: puts the card's own modifiers (its Gun, CharacterStatModifiers and Block,
/// set by the card's SetupStats) on a player. A factor multiplies the player's value, so copies
/// compound; counts and additive fields add, and the magazine keeps at least one round.
/// </summary>
public class ApplyCardStats : MonoBehaviour
{
    /// <summary>
    /// Gives the card to the player: its modifiers, then the card's own hook.
    /// </summary>
    public void Pick(Player player)
    {
        CharacterData data = player.data;
        Gun gun = data.weaponHandler.gun;
        Gun cardGun = this.GetComponent<Gun>();
        gun.damage *= cardGun.damage;
        gun.attackSpeed *= cardGun.attackSpeed;
        gun.knockback *= cardGun.knockback;
        gun.projectileSpeed *= cardGun.projectileSpeed;
        gun.size *= cardGun.size;
        gun.reloadTime *= cardGun.reloadTime;
        gun.bulletDamageMultiplier *= cardGun.bulletDamageMultiplier;
        gun.multiplySpread *= cardGun.multiplySpread;
        gun.reloadTimeAdd += cardGun.reloadTimeAdd;
        gun.slow += cardGun.slow;
        gun.spread += cardGun.spread;
        gun.ammo = Mathf.Max(1, gun.ammo + cardGun.ammo);
        gun.numberOfProjectiles += cardGun.numberOfProjectiles;
        gun.reflects += cardGun.reflects;
        gun.unblockable |= cardGun.unblockable;
        if (cardGun.projectileColor.a > 0f)
        {
            gun.projectileColor = cardGun.projectileColor;
        }

        CharacterStatModifiers stats = data.stats;
        CharacterStatModifiers cardStats = this.GetComponent<CharacterStatModifiers>();
        stats.health *= cardStats.health;
        stats.movementSpeed *= cardStats.movementSpeed;
        stats.jump *= cardStats.jump;
        stats.sizeMultiplier *= cardStats.sizeMultiplier;
        stats.lifeSteal += cardStats.lifeSteal;
        stats.regen += cardStats.regen;
        stats.numberOfJumps += cardStats.numberOfJumps;
        stats.respawns += cardStats.respawns;
        data.maxHealth *= cardStats.health;
        data.health *= cardStats.health;

        Block block = data.block;
        Block cardBlock = this.GetComponent<Block>();
        block.cdMultiplier *= cardBlock.cdMultiplier;
        block.additionalBlocks += cardBlock.additionalBlocks;
        block.cdAdd += cardBlock.cdAdd;
        block.forceToAdd += cardBlock.forceToAdd;
        block.healing += cardBlock.healing;

        this.GetComponent<CustomCard>().CardAdded(player, gun, player.GetComponent<GunAmmo>(), data, data.healthHandler, player.GetComponent<Gravity>(), block, stats);
    }

    /// <summary>
    /// Takes the card from the player: the card's own hook.
    /// </summary>
    public void Remove(Player player)
    {
        CharacterData data = player.data;
        this.GetComponent<CustomCard>().CardRemoved(player, data.weaponHandler.gun, player.GetComponent<GunAmmo>(), data, data.healthHandler, player.GetComponent<Gravity>(), data.block, data.stats);
    }
}
