// The start: plays the Unity editor's part.
using System;
using System.Linq;
using UnityEngine;

// Builds a logic object, a bird and a pipe spawner, then turns each line of standard input into
// one half-second frame. A line with "space" presses Space, and a line with "hit" or "pass" then
// sends the bird a collision or a trigger. The state is printed after each frame. Clearing comes
// first because Engine.scene is static and outlives a run.
Engine.scene.Clear();
var logic = new GameObject { tag = "Logic" }.AddComponent<LogicScript>();

var bird = new GameObject();
bird.transform.position = new Vector3(-1, 0, 0);
var chim = bird.AddComponent<chimScript>();
chim.MyRigidbody = bird.AddComponent<Rigidbody2D>();
// Each sound is an AudioSource on the bird whose Play, in this engine, prints its name, which is
// how sounds reach the output.
chim.fly = Sound("fly");
chim.dead = Sound("dead");
chim.ping = Sound("ping");
chim.value = 10;
chim.value2 = 4;

// The pipe is only a template: it stays out of the scene, so Frame never updates it and the
// printout lists only copies added to the scene.
var pipe = new GameObject();
pipe.AddComponent<PipeMove>().speed = 10;
pipe.AddComponent<pipemid>();

var spawner = new GameObject();
spawner.transform.position = new Vector3(20, 5, 0);
spawner.AddComponent<PipeSpawner>().Pipe = pipe;

Engine.scene.AddRange([logic.gameObject, bird, spawner]);

while (Console.ReadLine() is string line)
{
    Engine.Frame(0.5f, line.Contains("space") ? [KeyCode.Space] : []);
    if (line.Contains("hit"))
        bird.SendMessage("OnCollisionEnter2D", new Collision2D());
    if (line.Contains("pass"))
        bird.SendMessage("OnTriggerEnter2D", new Collider2D());
    Console.WriteLine($"x={bird.transform.position.x} vy={chim.MyRigidbody.velocity.y} score={logic.playerScore} over={logic.gameIsOver}{string.Concat(Engine.scene.Where(o => o.GetComponent<PipeMove>() != null).Select(p => $" pipe={p.transform.position}"))}");
}

AudioSource Sound(string name)
{
    var sound = bird.AddComponent<AudioSource>();
    sound.name = name;
    return sound;
}
