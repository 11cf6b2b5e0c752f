// The start: builds the "Game" scene and runs a frame per input line.
using UnityEngine;
// With a fixed 0.02-second timestep, each input line drives exactly one 0.02-second frame.
Time.deltaTime = 0.02f;
Player player = null;
while (Console.ReadLine() is string line)
{
    // The scene is empty on the first line and after Application.LoadLevel clears it, so the scene
    // is rebuilt on the next line and a fresh Player is created.
    if (GameObject.scene.Count == 0)
    {
        var p = new GameObject { tag = "Player" };
        p.AddComponent<CharacterController>();
        p.AddComponent<AudioSource>();
        player = p.AddComponent<Player>();
        // Places two pickups at x = 1 and x = -1 and a finish at x = 2. Each one spins at 90
        // degrees a second, which is 1.8 degrees per 0.02-second frame.
        foreach (var (tag, x) in new[] { ("Pickup", 1), ("Pickup", -1), ("Finish", 2) })
        {
            var o = new GameObject { tag = tag };
            o.transform.position = new(x, 0, 0);
            o.AddComponent<Collider>();
            o.AddComponent<Rotate>().RotateSpeed = 90;
        }
    }
    // Each line gives the horizontal and vertical axes. Any third word counts as pressing Return.
    var w = line.Split(' ');
    Input.axes["Horizontal"] = float.Parse(w[0]);
    Input.axes["Vertical"] = float.Parse(w[1]);
    Input.key = w.Length > 2 ? KeyCode.Return : null;
    player.Update();
    // If the player's update emptied the scene, this frame's trigger checks and printing are
    // skipped.
    if (GameObject.scene.Count == 0) continue;
    // Iterates a copy so that objects removed from the scene during the loop do not break the
    // enumeration.
    foreach (var o in GameObject.scene.ToArray())
    {
        (o.GetComponent(typeof(Rotate)) as Rotate)?.Update();
        var (a, b) = (o.transform.position, player.transform.position);
        // A trigger fires when the player is within 0.5 of an object in the x-z plane. For
        // example, a player at x = 1.5 reaches the finish at x = 2. The player has no Collider, so
        // it never triggers on itself.
        if (o.GetComponent(typeof(Collider)) is Collider c && float.Hypot(a.x - b.x, a.z - b.z) <= 0.5f) player.OnTriggerEnter(c);
    }
    foreach (var o in GameObject.scene) Console.WriteLine($"{o.tag} {o.transform.position} {o.transform.eulerAngles}");
    player.OnGUI();
}
