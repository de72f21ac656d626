// Plays Unity's part for src/ and prints each shot's colour, velocity and spin.
using System.Reflection;
using UnityEngine;

var fire = new FireSprinkle { playerMovementManager = new PlayerMove(), sprinkleManager = new SprinkleManager(),
    sprinkleProjectilePrefab = new GameObject(new SpriteRenderer(), new Rigidbody2D(), new ProjectileMovement()) };
// The lookup uses NonPublic, so data must be a non-public instance field; it receives a PlayerData
// with its default values.
typeof(FireSprinkle).GetField("data", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(fire, new PlayerData());
// Three sprinkles are queued red, green, then blue, and Remove takes from the front, so they leave
// in that order.
foreach (var color in new Color[] { new(1, 0, 0), new(0, 1, 0), new(0, 0, 1) })
    fire.sprinkleManager.sprinkles.Add(new GameObject(new SpriteRenderer { color = color }));
var player = new GameObject(new Rigidbody2D { velocity = new(1, -2) }, fire.playerMovementManager, fire);
player.SendMessage("Start");
// Each argument is one frame's space-separated held inputs, and each frame advances Time.time by
// 0.1 before Update runs.
foreach (var held in args) {
    Time.time += 0.1f;
    Input.held = held;
    player.SendMessage("Update");
}
foreach (var shot in MonoBehaviour.instantiated) {
    var c = shot.GetComponent<SpriteRenderer>().color;
    var body = shot.GetComponent<Rigidbody2D>();
    Console.WriteLine($"{c.r} {c.g} {c.b} {body.velocity.x} {body.velocity.y} {body.angularVelocity}");
}
