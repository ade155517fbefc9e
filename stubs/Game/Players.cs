// Stand-in for the game's players: the player and its parts (data, health, stun, gun, block,
// stat modifiers), the projectiles a gun fires, and the PlayerManager that lists the players.
// It does plainly what the plug-in's effects rely on and no more: a block raises BlockAction, a
// shot hands each projectile to ShootPojectileAction, damage lowers health, a force pushes, stun
// runs down with the frames.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A player: its id, its team, and its data.
/// </summary>
public class Player : MonoBehaviour
{
    public int playerID;
    public int teamID;
    public CharacterData data;
}

/// <summary>
/// A player's state and its parts. A force sets the player moving; the motion dies away.
/// </summary>
public class CharacterData : MonoBehaviour
{
    public Vector3 aimDirection = new Vector3(1f, 0f, 0f);
    public Block block;
    public HealthHandler healthHandler;
    public CharacterStatModifiers stats;
    public StunHandler stunHandler;
    public WeaponHandler weaponHandler;
    public bool dead;
    public float health = 100f;
    public float maxHealth = 100f;
    public Vector2 velocity;

    private void Update()
    {
        this.transform.position += (Vector3)(this.velocity * Time.deltaTime);
        this.velocity = this.velocity * Mathf.Max(0f, 1f - 3f * Time.deltaTime);
    }
}

/// <summary>
/// Takes damage and forces for its player.
/// </summary>
public class HealthHandler : MonoBehaviour
{
    private readonly List<(float perSecond, float left)> overTime = new List<(float, float)>();

    /// <summary>
    /// Lowers health by the damage's length; a player at 0 or less is dead.
    /// </summary>
    public void TakeDamage(Vector2 damage, Vector2 position, Color dmgColor, GameObject damagingWeapon, Player damagingPlayer)
    {
        CharacterData data = this.GetComponent<CharacterData>();
        data.health -= damage.magnitude;
        if (data.health <= 0f)
        {
            data.dead = true;
        }
    }

    /// <summary>
    /// Deals the damage spread evenly over the next time seconds.
    /// </summary>
    public void TakeDamageOverTime(Vector2 damage, Vector2 position, float time, float interval, Color color, GameObject damagingWeapon, Player damagingPlayer, bool lethal)
    {
        this.overTime.Add((damage.magnitude / Mathf.Max(time, 1e-3f), time));
    }

    /// <summary>
    /// An impulse changes the player's velocity at once; a force acts over the current frame.
    /// </summary>
    public void TakeForce(Vector2 force, ForceMode2D forceMode = ForceMode2D.Force, bool forceIgnoreMass = false, bool ignoreBlock = false, float setFlying = 0f)
    {
        CharacterData data = this.GetComponent<CharacterData>();
        data.velocity += forceMode == ForceMode2D.Impulse ? force : force * Time.deltaTime;
    }

    private void Update()
    {
        for (int i = this.overTime.Count - 1; i >= 0; i--)
        {
            (float perSecond, float left) = this.overTime[i];
            float step = Mathf.Min(Time.deltaTime, left);
            this.TakeDamage(new Vector2(perSecond * step, 0f), this.transform.position, Color.red, null, null);
            if (left - step <= 0f)
            {
                this.overTime.RemoveAt(i);
            }
            else
            {
                this.overTime[i] = (perSecond, left - step);
            }
        }
    }
}

/// <summary>
/// Holds the time its player stays stunned, which runs down with the frames.
/// </summary>
public class StunHandler : MonoBehaviour
{
    public float stunTime;

    public void AddStun(float time)
    {
        this.stunTime += time;
    }

    private void Update()
    {
        this.stunTime = Mathf.Max(0f, this.stunTime - Time.deltaTime);
    }
}

public class WeaponHandler : MonoBehaviour
{
    public Gun gun;
}

/// <summary>
/// A gun. On a player it holds the player's values; on a card, the card's modifiers, where a factor
/// is 1 and an addition 0 until the card's SetupStats changes it.
/// </summary>
public class Gun : MonoBehaviour
{
    public float damage = 1f;
    public float attackSpeed = 1f;
    public float knockback = 1f;
    public float projectileSpeed = 1f;
    public float size = 1f;
    public float reloadTime = 1f;
    public float reloadTimeAdd;
    public float slow;
    public float spread;
    public float bulletDamageMultiplier = 1f;
    public float multiplySpread = 1f;
    public int ammo;
    public int numberOfProjectiles;
    public int reflects;
    public bool unblockable;
    public Color projectileColor;
    public Action<GameObject> ShootPojectileAction;

    /// <summary>
    /// Fires numberOfProjectiles projectiles from the gun's holder along its aim, each handed to
    /// ShootPojectileAction, and returns them.
    /// </summary>
    public GameObject[] Shoot()
    {
        Player holder = this.GetComponent<Player>();
        GameObject[] shots = new GameObject[Mathf.Max(1, this.numberOfProjectiles)];
        for (int i = 0; i < shots.Length; i++)
        {
            GameObject shot = new GameObject("Bullet", typeof(ProjectileHit), typeof(MoveTransform), typeof(Collider2D));
            shot.transform.position = this.transform.position;
            shot.transform.localScale = Vector3.one * this.size;
            ProjectileHit hit = shot.GetComponent<ProjectileHit>();
            hit.damage = this.damage * this.bulletDamageMultiplier;
            hit.ownPlayer = holder;
            shot.GetComponent<MoveTransform>().velocity = holder.data.aimDirection.normalized * this.projectileSpeed;
            shots[i] = shot;
            this.ShootPojectileAction?.Invoke(shot);
        }
        return shots;
    }
}

public class GunAmmo : MonoBehaviour
{
}

public class Gravity : MonoBehaviour
{
}

/// <summary>
/// Stat modifiers. On a card a factor is 1 and an addition 0 until the card's SetupStats changes
/// it; on a player they hold what the picked cards gave.
/// </summary>
public class CharacterStatModifiers : MonoBehaviour
{
    public float health = 1f;
    public float movementSpeed = 1f;
    public float jump = 1f;
    public float sizeMultiplier = 1f;
    public float lifeSteal;
    public float regen;
    public int numberOfJumps;
    public int respawns;
}

/// <summary>
/// A player's block: DoBlock() raises BlockAction. On a card it holds the card's modifiers.
/// </summary>
public class Block : MonoBehaviour
{
    public float cdMultiplier = 1f;
    public float cdAdd;
    public float forceToAdd;
    public float healing;
    public int additionalBlocks;
    public Action<BlockTrigger.BlockTriggerType> BlockAction;

    public void DoBlock()
    {
        this.BlockAction?.Invoke(BlockTrigger.BlockTriggerType.Default);
    }
}

public class BlockTrigger
{
    public enum BlockTriggerType
    {
        Default,
    }
}

/// <summary>
/// A projectile's damage and the player who fired it.
/// </summary>
public class ProjectileHit : MonoBehaviour
{
    public float damage;
    public Player ownPlayer;
}

/// <summary>
/// Moves its object by its velocity every frame.
/// </summary>
public class MoveTransform : MonoBehaviour
{
    public Vector3 velocity;

    private void Update()
    {
        this.transform.position += this.velocity * Time.deltaTime;
    }
}

/// <summary>
/// The players in the game.
/// </summary>
public class PlayerManager
{
    public static PlayerManager instance = new PlayerManager();

    public List<Player> players = new List<Player>();

    /// <summary>
    /// Makes a player with all its parts on the given team at the given place: 100 health, a gun
    /// that fires one projectile of damage 50 at speed 20, and 3 rounds.
    /// </summary>
    public Player AddPlayer(int teamID, Vector3 position)
    {
        GameObject obj = new GameObject("Player " + this.players.Count, typeof(Player), typeof(CharacterData), typeof(HealthHandler), typeof(StunHandler), typeof(WeaponHandler), typeof(Gun), typeof(GunAmmo), typeof(Gravity), typeof(CharacterStatModifiers), typeof(Block));
        obj.transform.position = position;
        Player player = obj.GetComponent<Player>();
        player.playerID = this.players.Count;
        player.teamID = teamID;
        player.data = obj.GetComponent<CharacterData>();
        player.data.block = obj.GetComponent<Block>();
        player.data.healthHandler = obj.GetComponent<HealthHandler>();
        player.data.stats = obj.GetComponent<CharacterStatModifiers>();
        player.data.stunHandler = obj.GetComponent<StunHandler>();
        player.data.weaponHandler = obj.GetComponent<WeaponHandler>();
        Gun gun = obj.GetComponent<Gun>();
        player.data.weaponHandler.gun = gun;
        gun.damage = 50f;
        gun.projectileSpeed = 20f;
        gun.ammo = 3;
        gun.numberOfProjectiles = 1;
        this.players.Add(player);
        return player;
    }
}
