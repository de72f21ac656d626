/// <summary>
/// Three serializable float settings with defaults; example/Program.cs puts an instance into
/// FireSprinkle's data field.
/// </summary>
[System.Serializable]
public class PlayerData {
    public float FireSprinkleCooldown = 0.15f;
    public float FireSprinkleVelocity = 10f;
    public float FireSprinkleRotationSpeed = 360f;
}
