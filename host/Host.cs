/*
 * Drives the game from typed commands: the constructor loads build index 0, Run turns each command
 * into one frame's input (or a wait's frames) and steps the engine through Frame, and Report
 * compares live objects and each component's shown state with what alive and seen held after the
 * previous frame, so only changes make lines.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host's part: loads build index 0, turns each typed command into the player's input for a
/// frame (or a wait's frames), runs the frames and tells what changed on screen.
/// </summary>
public class Host
{
    readonly List<string> shown = new List<string>();
    readonly Dictionary<Component, (string value, int plays, bool playedLast)> seen =
        new Dictionary<Component, (string, int, bool)>();
    HashSet<GameObject> alive = new HashSet<GameObject>();
    /// <summary>
    /// Field initializers run before the constructor body, so these take the static values an
    /// earlier host left; if that host left time at 0, the constructor's setting to 1 prints a time
    /// scale line.
    /// </summary>
    bool cursorVisible = Cursor.visible;
    CursorLockMode cursorLock = Cursor.lockState;
    float timeScale = Time.timeScale;

    public static void Main()
    {
        // Numbers that the host and the scripts turn into text, such as a time scale of 0.5, then
        // read the same on every machine.
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Host host = new Host();
        foreach (string line in host.shown) Console.WriteLine(line);
        string command;
        while (!Application.quitRequested && (command = Console.ReadLine()) != null)
            foreach (string line in host.Run(command)) Console.WriteLine(line);
    }

    public Host()
    {
        Time.timeScale = 1;
        Application.quitRequested = false;
        Engine.scenes = Scenes.names;
        Engine.build = Scenes.Build;
        Engine.Load(0);
        Report(true);
    }

    /// <summary>Runs one command and returns the lines it printed.</summary>
    public List<string> Run(string command)
    {
        shown.Clear();
        string[] words = command.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        string verb = words.Length > 0 ? words[0] : "";
        string rest = command.Trim().Length > verb.Length ? command.Trim().Substring(verb.Length + 1) : "";
        if (verb == "wait" && float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
        {
            // Seconds over frameLength, rounded, at least one: with 0.02 s frames wait 9.1 runs
            // 455 frames and wait 0 runs 1; a quit request stops the rest.
            for (int i = 0; i < Math.Max(1, (int)Math.Round(seconds / Engine.frameLength)) && !Application.quitRequested; i++)
                Frame();
        }
        else if (verb == "fire")
        {
            // Engine.Step clears pressed buttons, keys and typed text after the frame, so each
            // input lasts one frame.
            Input.buttonsDown.Add("Fire1");
            Frame();
        }
        else if (verb == "key" && Enum.TryParse(rest, out KeyCode key))
        {
            Input.keysDown.Add(key);
            Frame();
        }
        else if (verb == "type" && rest != "")
        {
            GUI.typed = rest;
            Frame();
        }
        else if (verb == "touch" && words.Length == 3)
        {
            GameObject a = Engine.Find(words[1]), b = Engine.Find(words[2]);
            if (a == null || b == null) shown.Add("no object named " + (a == null ? words[1] : words[2]) + " in this scene");
            else
            {
                Engine.Touch(a, b);
                Frame();
            }
        }
        else if (verb == "click" && words.Length >= 2 && words[1].Contains('.'))
        {
            Click(words[1].Split('.')[0], words[1].Split('.')[1], words.Length == 3 ? words[2] : null);
        }
        else shown.Add("unknown command: " + command);
        return shown.ToList();
    }

    /// <summary>A UI button's call of a public method on the scene's object that holds the script.</summary>
    void Click(string script, string method, string number)
    {
        MonoBehaviour target = Engine.objects.SelectMany(o => o.components).OfType<MonoBehaviour>()
            .FirstOrDefault(b => b.GetType().Name == script);
        MethodInfo m = target?.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public);
        // A number requires a one-parameter method and no number a parameterless one, and the
        // number must parse as an int.
        if (m == null || m.GetParameters().Length != (number == null ? 0 : 1) || (number != null && !int.TryParse(number, out _)))
        {
            shown.Add("no button " + script + "." + method + (number == null ? "" : " " + number) + " in this scene");
            return;
        }
        // A script's exception goes to the console log as in Engine.Send, and the frame still
        // runs.
        try { m.Invoke(target, number == null ? null : new object[] { int.Parse(number) }); }
        catch (TargetInvocationException e) { Engine.log.Add(e.InnerException.GetType().Name + ": " + e.InnerException.Message); }
        Frame();
    }

    void Frame()
    {
        // Reloading the same build index leaves Engine.scene unchanged, so Report treats it as an
        // ordinary frame: each old object gets a "-" line and each new one a "+" line.
        int scene = Engine.scene;
        Engine.Step();
        Report(Engine.scene != scene);
    }

    /// <summary>Adds a line for each thing the last frame changed on screen; after a scene load the
    /// new scene's objects are only taken in.</summary>
    void Report(bool sceneLoaded)
    {
        shown.AddRange(Engine.log);
        Engine.log.Clear();
        if (sceneLoaded)
        {
            // The old objects are forgotten without "-" lines, and every new object counts as
            // created, so its components are only recorded.
            alive.Clear();
            seen.Clear();
        }
        foreach (GameObject go in alive.Where(g => !g.live)) shown.Add("- " + go.name);
        foreach (GameObject go in Engine.objects)
        {
            bool created = !alive.Contains(go);
            if (created && !sceneLoaded) shown.Add("+ " + go.name + " at " + go.transform.position);
            foreach (Component c in go.components) See(c, created);
        }
        alive = new HashSet<GameObject>(Engine.objects);
        if (Cursor.visible != cursorVisible || Cursor.lockState != cursorLock)
            shown.Add("cursor " + (Cursor.visible ? "shown" : "hidden") + ", " + Cursor.lockState);
        if (Time.timeScale != timeScale) shown.Add("time scale " + Time.timeScale);
        cursorVisible = Cursor.visible;
        cursorLock = Cursor.lockState;
        timeScale = Time.timeScale;
    }

    void See(Component c, bool created)
    {
        (string value, int plays, string line) now = c switch
        {
            Animation a => (a.clip, a.plays, "plays \"" + a.clip + "\""),
            AudioSource s => (null, s.plays, "sound played"),
            Text t => (t.text, 0, "text \"" + t.text + "\""),
            Renderer r => (r.sharedMaterial?.name, 0, "shows " + r.sharedMaterial?.name),
            Transform t => (t.position.ToString(), 0, "moved to " + t.position),
            _ => (null, 0, null)
        };
        seen.TryGetValue(c, out var before);
        // Play counts, not clip names, tell a new play, so replaying one clip counts: clip x
        // played in frames 1, 2 and 4 prints in frames 1 and 4 only, since in frame 2 it had also
        // played the frame before.
        bool played = now.plays != before.plays;
        // A clip replayed every frame shows once; a sound shows at each play.
        bool changed = c is Animation ? played && (now.value != before.value || !before.playedLast)
            : c is AudioSource ? played : now.value != before.value;
        // A new component's first state is only recorded, its object's "+" line standing for it;
        // kinds with no line, such as scripts, never print.
        if (changed && !created && now.line != null) shown.Add(c.name + ": " + now.line);
        seen[c] = (now.value, now.plays, played);
    }
}
