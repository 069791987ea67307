// Stands in for the Unity player and the test scene's file (scenes are not written).
using System;
using UnityEngine;

public static class Player
{
    public static GameSceneManagerTest scene;

    public static void LoadScene()
    {
        GameObject root = new GameObject();
        GameSceneManager manager = root.AddComponent<GameSceneManager>();
        manager.stageManager = root.AddComponent<StageManager>();
        manager.soundManager = root.AddComponent<SoundManager>();
        manager.gameSound = root.AddComponent<GameSound>();
        scene = root.AddComponent<GameSceneManagerTest>();
        scene.manager = manager;
        scene.charater = new GameObject().AddComponent<Character>();
        // Only root's components get Start here, whereas Unity calls Start itself on every active
        // object's behaviours, including the character's.
        root.SendMessage("Start");
    }

    public static void Click(string button)
    {
        GUILayout.clicked = button;
        scene.gameObject.SendMessage("OnGUI");
    }

    public static void Main()
    {
        Application.LoadLevel(0);
        for (string line; (line = Console.ReadLine()) != null;)
        {
            Click(line);
            Console.WriteLine($"{line}: timeScale {Time.timeScale}, stage {scene.manager.stageManager.isPlaying}, background {scene.manager.stageManager.isBackgroundPlaying}");
        }
    }
}
