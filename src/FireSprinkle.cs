/*
 * Holding the fire key or button shoots a sprinkle projectile whenever the cooldown has passed and
 * the manager still has sprinkles. Each shot removes a sprinkle, gives its color to a new
 * projectile, and sets the projectile's velocity and spin from facing, vertical input and the
 * player's velocity.
 */
using System.Collections.Generic;
using UnityEngine;
using Cinemachine;

public class FireSprinkle : MonoBehaviour {
    [SerializeField] private PlayerData data;
    public SprinkleManager sprinkleManager;
    public PlayerMove playerMovementManager;
    public GameObject sprinkleProjectilePrefab;
    /// <summary>
    /// Time after which the next shot is allowed; Start sets it to now so the first shot needs no
    /// wait.
    /// </summary>
    private float cooldownIsOver;
    
    private void Start() {
        cooldownIsOver = Time.time;
    }

    private void Update() {
        if (FireButtonDown() && Time.time > cooldownIsOver && sprinkleManager.HasSprinkles()) {
            Fire();
            // Holding the button keeps firing, once per cooldown.
            cooldownIsOver = Time.time + data.FireSprinkleCooldown;
        }
    }

    private bool FireButtonDown() {
        return Input.GetKey(KeyCode.LeftShift) || Input.GetButton("Square");
    }

    private bool PointingUp() {
        return Input.GetAxis("Vertical") > 0.01f;
    }

    private bool PointingDown () {
        return Input.GetAxis("Vertical") < -0.01f;
    }

    private void Fire() {
        Color c = sprinkleManager.Remove().GetComponent<SpriteRenderer>().color;

        GameObject sprinkle = Instantiate(sprinkleProjectilePrefab);
        sprinkle.GetComponent<SpriteRenderer>().color = c;

        float x = (playerMovementManager.FacingRight()) ? data.FireSprinkleVelocity : (-1f * data.FireSprinkleVelocity);
        float r = (!playerMovementManager.FacingRight()) ? data.FireSprinkleRotationSpeed : (-1f * data.FireSprinkleRotationSpeed);
        float y = 0f;

        if (PointingUp()) {
            // Aiming gives a 45-degree shot: a velocity of 10 facing left becomes (-10, 10).
            y = Mathf.Abs(x);
        } else if (PointingDown()) {
            y = -1f * Mathf.Abs(x);
        }

        sprinkle.transform.position = transform.position;

        Vector2 vel = new Vector2(x, y);
        Vector2 playerVel = this.gameObject.GetComponent<Rigidbody2D>().velocity;

        vel.x += playerVel.x;

        // Level shots ignore the player's vertical velocity.
        if (PointingUp() || PointingDown()) {
            vel.y += playerVel.y;
        }

        ProjectileMovement projectileMovement = sprinkle.GetComponent<ProjectileMovement>();
        projectileMovement.SetVelocity(vel);
        projectileMovement.SetRotation(r);
    }
}
