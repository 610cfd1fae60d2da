// The engine's part: makes the objects, calls Start and Update, feeds the touches.
using System;
using UnityEngine;

// Sets the screen width from the first argument, starts both joystick objects and prints their
// insets, and starts the loading object and prints the level it chose. It then drives the music
// button with the remaining arguments as touches and prints the button's state after each Update.
Screen.width = int.Parse(args[0]);
foreach (string name in new[] { "left", "leftnob" }) {
	GameObject joystick = new(name);
	GUITexture gui = joystick.AddComponent<GUITexture>();
	joystick.AddComponent<ControllerSize>();
	joystick.SendMessage("Start");
	Console.WriteLine(name + ": " + gui.pixelInset);
}

GameObject loading = new("loading");
loading.AddComponent<LoadingScene>();
loading.SendMessage("Start");
Console.WriteLine("level: " + Application.loadedLevelName);

GameObject button = new("music");
GUITexture buttonTexture = button.AddComponent<GUITexture>();
buttonTexture.pixelInset = new(0, 0, 100, 100);
Music_Pause pause = button.AddComponent<Music_Pause>();
pause.music = new();
pause.level_tex2d = [new(), new()];
// args[1..] skips the width, and each tap such as "50,50" becomes a Began touch followed by an
// Ended touch.
foreach (string tap in args[1..]) {
	string[] xy = tap.Split(',');
	Vector2 position = new(float.Parse(xy[0]), float.Parse(xy[1]));
	foreach (TouchPhase phase in new[] { TouchPhase.Began, TouchPhase.Ended }) {
		Input.touches = [new(position, phase)];
		button.SendMessage("Update");
		// IndexOf gives -1 while the shown texture is neither entry, including while it is still
		// null.
		Console.WriteLine($"{tap} {phase}: playing {pause.music.isPlaying}, shows {Array.IndexOf(pause.level_tex2d, buttonTexture.texture)}, Sound {PlayerPrefs.GetString("Sound", "")}");
	}
}
