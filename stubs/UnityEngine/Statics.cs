// Plain stand-in of the Unity engine's static services (input, time, cursor, random, GUI,
// application, scene loading): only the members that src/ and host/ call. Not Unity itself.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        /// <summary>What the host pressed for the coming frame; cleared after it.</summary>
        public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        public static readonly HashSet<string> buttonsDown = new HashSet<string>();

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
        public static bool GetButtonDown(string buttonName) => buttonsDown.Contains(buttonName);
    }

    public static class Time
    {
        public static float deltaTime;
        public static float timeScale = 1;
    }

    public static class Cursor
    {
        public static bool visible = true;
        public static CursorLockMode lockState;
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();
        public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
    }

    public static class GUI
    {
        /// <summary>What the player typed into the text field for the coming frame, if anything.</summary>
        public static string typed;

        public static string TextField(Rect position, string text, int maxLength)
        {
            string s = typed ?? text;
            return s.Length > maxLength ? s.Substring(0, maxLength) : s;
        }
    }

    public static class Application
    {
        public static bool quitRequested;
        public static void Quit() => quitRequested = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => Engine.pendingScene = sceneBuildIndex;

        public static void LoadScene(string sceneName)
        {
            int index = Array.IndexOf(Engine.scenes, sceneName);
            if (index < 0) Engine.log.Add("Scene '" + sceneName + "' is not in the build");
            else Engine.pendingScene = index;
        }
    }
}
