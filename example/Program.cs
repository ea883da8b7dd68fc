// Does the Unity player's part for one of the game's scripts: makes the scene's objects, sends
// Start once and Update and OnGUI each frame, and sets the static ints as the game's buttons do.
// Usage: dotnet run --project example -- SCRIPT, then commands on standard input, one a line:
// set CLASS.FIELD VALUE, get CLASS.FIELD, click TEXT, run N.
using System;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

Assembly game = typeof(camMove).Assembly;
Type script = game.GetType(args[0]);
Time.deltaTime = 1f / 60;
Screen.width = 1920;
Screen.height = 1080;
GameObject cam = new GameObject("Main Camera");
cam.transform.rotation = Quaternion.Euler(0, -90, 0);
Camera.main = cam.AddComponent<Camera>();
GameObject host = new GameObject(args[0]);
Component component = host.AddComponent(script);
// What the scene's inspector holds: a blank object for each GameObject field (the popup prefabs).
foreach (FieldInfo field in script.GetFields()) {
	if (field.FieldType == typeof(GameObject)) {
		field.SetValue(component, new GameObject(field.Name));
	}
}
host.SendMessage("Start");

string line;
while ((line = Console.ReadLine()) != null) {
	string[] words = line.Split(' ', 2);
	if (words[0] == "set") {
		string[] target = words[1].Split(' ');
		staticInt(target[0]).SetValue(null, int.Parse(target[1]));
	} else if (words[0] == "get") {
		Console.WriteLine(words[1] + " = " + staticInt(words[1]).GetValue(null));
	} else if (words[0] == "click") {
		GUILayout.clicked = words[1];
	} else if (words[0] == "run") {
		int spawned = Object.clones.Count;
		for (int i = 0; i < int.Parse(words[1]); i++) {
			host.SendMessage("Update");
			host.SendMessage("OnGUI");
			if (Application.loadedLevelName != null) {
				Console.WriteLine("loaded level " + Application.loadedLevelName);
				return;
			}
		}
		Console.WriteLine("camera at " + Camera.main.transform.position);
		foreach (GameObject clone in Object.clones.GetRange(spawned, Object.clones.Count - spawned)) {
			Console.WriteLine(clone.name + " at " + clone.transform.position);
		}
	}
}

FieldInfo staticInt (string name) {
	string[] parts = name.Split('.');
	return game.GetType(parts[0]).GetField(parts[1], BindingFlags.Public | BindingFlags.Static);
}
