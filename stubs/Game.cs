// Stand-in for Gang Beasts with Cement: starts TheMoon, then presses each key given in a menu frame.
using System;
using UnityEngine.InputSystem;

TheMoon mod = new() { modDirectoryPath = "src/Moon/TheMoon" };
mod.Start();
foreach (string key in args)
{
    Keyboard.current.pKey.wasPressedThisFrame = key == "p";
    mod.Update();
}

namespace UnityEngine
{
    public class GameObject;
    public class AudioClip;
    public class AssetBundle
    {
        /// <summary>
        /// Any path gives a bundle here; Unity returns null when loading fails.
        /// </summary>
        public static AssetBundle LoadFromFile(string path) => new();
        /// <summary>
        /// Any name gives a new asset; Unity returns null for a missing one.
        /// </summary>
        public T LoadAsset<T>(string name) where T : new() => new();
        public void Unload(bool unloadAllLoadedObjects) { }
    }
}

namespace UnityEngine.SceneManagement
{
    public record struct Scene(string name);
    public static class SceneManager
    {
        public static Scene GetActiveScene() => new("Menu");
    }
}

namespace UnityEngine.InputSystem
{
    public class KeyControl
    {
        public bool wasPressedThisFrame;
    }
    public class Keyboard
    {
        public static Keyboard current = new();
        public KeyControl pKey = new();
    }
}

namespace CementTools
{
    public class CementMod
    {
        public string modDirectoryPath;
    }
}

namespace SceneModule
{
    public enum GameMode
    {
        Stronghold
    }
    public record CustomRotationConfig(string[] sceneNames, int wins, GameMode gameMode, bool random, int time);
    public record CustomScene(string name)
    {
        public CustomScene AddObject(UnityEngine.GameObject gameObject) => this;
        public CustomScene InvokeOnLoad(Action onLoad) => this;
    }
    public static class CustomSceneManager
    {
        public static void StartCustomGame(CustomRotationConfig config) => Console.WriteLine($"{config.gameMode} on {config.sceneNames[0]}");
    }
}
