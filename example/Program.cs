// Does the Unity engine's part for src/pausebutton.cs: builds a level, then presses the buttons typed.
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

SceneManager.scenes.AddRange(new[] { "Start", "Levels", "Level1", "Level2" });
SceneManager.LoadScene("Level1");
var menu = BuildLevel();
string line;
while ((line = Console.ReadLine()) != null) {
    // A button binds by name to a method taking an EventSystem.
    var button = typeof(pausebutton).GetMethod(line, new[] { typeof(EventSystem) });
    if (button == null) {
        Console.WriteLine("no button " + line);
        continue;
    }
    button.Invoke(menu, new object[] { null });
    // A loaded scene has ended the level's objects; it gets its own.
    if (GameObject.Find("Camera") == null) {
        menu = BuildLevel();
    }
    menu.Update();
    var shown = GameObject.Find("CameraIn").GetComponent<Camera>().enabled ? "CameraIn" : "Camera";
    Console.WriteLine($"{SceneManager.scenes[SceneManager.GetActiveScene().buildIndex]}: {shown}, paused {menu.j.activeSelf}, timeScale {Time.timeScale}");
}

// Builds what a level scene holds for the script and starts it, as Unity does.
pausebutton BuildLevel() {
    new GameObject("Camera").AddComponent<Camera>();
    new GameObject("CameraIn").AddComponent<Camera>();
    var script = new GameObject("PauseMenu").AddComponent<pausebutton>();
    script.j = new GameObject("PausePanel");
    script.Start();
    return script;
}
