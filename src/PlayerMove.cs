/*
 * Tracks the facing direction from the Horizontal axis on each Update, keeping the last direction
 * while the axis reads zero.
 */
using UnityEngine;

public class PlayerMove : MonoBehaviour {
    private bool facingRight = true;

    private void Update() {
        float h = Input.GetAxis("Horizontal");
        if (h != 0f) {
            facingRight = h > 0f;
        }
    }

    public bool FacingRight() {
        return facingRight;
    }
}
