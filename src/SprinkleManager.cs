/*
 * Holds sprinkle GameObjects as a first-in, first-out queue: Remove takes index 0, which throws on
 * an empty list, so HasSprinkles guards it.
 */
using System.Collections.Generic;
using UnityEngine;

public class SprinkleManager : MonoBehaviour {
    public List<GameObject> sprinkles = new List<GameObject>();

    public bool HasSprinkles() {
        return sprinkles.Count > 0;
    }

    public GameObject Remove() {
        GameObject sprinkle = sprinkles[0];
        sprinkles.RemoveAt(0);
        return sprinkle;
    }
}
