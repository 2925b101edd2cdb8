// Does the engine's part: builds the scene, sends Awake and Start, then runs a frame for each line
// of standard input.
using System;
using UnityEngine;

var scene = new GameObject();
var game = scene.AddComponent<Game>();
scene.AddComponent<SysInput>();
var named = new GameObject();
var entities = Array.ConvertAll(args, name => named.AddComponent<Entity>());

scene.SendMessage("Awake");
for (int i = 0; i < args.Length; i++) {
	Console.WriteLine($"{args[i]}: Id {entities[i].Id}");
}
scene.SendMessage("Start");

Time.deltaTime = 0.02f;
string line;
for (int frame = 1; !Application.quitRequested && (line = Console.ReadLine()) != null; frame++) {
	Input.keysDown.Clear();
	if (line == "Escape") {
		Input.keysDown.Add(KeyCode.Escape);
	}
	else if (Enum.IsDefined(typeof(CEventType), line)) {
		game.EventManager.QueueEvent(Enum.Parse<CEventType>(line), null);
	}
	scene.SendMessage("Update");
	scene.SendMessage("LateUpdate");
	Console.WriteLine($"frame {frame}: Running {game.Running}, TimeElapsed {game.TimeElapsed:0.00}");
}
if (Application.quitRequested) {
	Console.WriteLine("The game quit.");
}
