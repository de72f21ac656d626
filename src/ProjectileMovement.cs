/*
 * Writes the given linear and angular velocities onto its own GameObject's Rigidbody2D, which is
 * looked up again on every call.
 */
using UnityEngine;

public class ProjectileMovement : MonoBehaviour {
    public void SetVelocity(Vector2 velocity) {
        gameObject.GetComponent<Rigidbody2D>().velocity = velocity;
    }

    public void SetRotation(float speed) {
        gameObject.GetComponent<Rigidbody2D>().angularVelocity = speed;
    }
}
