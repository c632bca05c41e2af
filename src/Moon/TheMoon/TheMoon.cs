/*
 * Loads a level prefab, a background and music from an asset bundle in the mod folder, registers
 * the prefab as a custom scene named "The Moon", and starts a game on that scene when P is pressed
 * in the menu.
 */
using CementTools;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.InputSystem;
using SceneModule;

public class TheMoon : CementMod
{
    private CustomScene customScene;

    public GameObject _Background;
    public AudioClip _MoonMusic;

    public void Start()
    {
       
        AssetBundle bundle = AssetBundle.LoadFromFile(Path.Combine(modDirectoryPath, "themoon"));
        GameObject themoon = bundle.LoadAsset<GameObject>("TheMoon");
        _Background = bundle.LoadAsset<GameObject>("Background");
        _MoonMusic = bundle.LoadAsset<AudioClip>("MoonMusic");
        customScene = new CustomScene("The Moon").AddObject(themoon).InvokeOnLoad(OnLoad);
        // Unloading with false frees the bundle but keeps already loaded assets, so the stored
        // background and music stay usable.
        bundle.Unload(false);
    }

    public void OnLoad()
    {
    }

    public void Update()
    {
        if (SceneManager.GetActiveScene().name == "Menu")
        {
            if (Keyboard.current.pKey.wasPressedThisFrame)
            {
                CustomSceneManager.StartCustomGame(new CustomRotationConfig(new string[] { "The Moon" }, 8, GameMode.Stronghold, false, 300));
            }
        }
    }
}
