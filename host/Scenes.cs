/*
 * Builds each scene for Engine.Load: every script goes on its own live object named after its
 * class, with an Animation and any components it reads, then its public fields are wired. Objects
 * join Engine.objects in the order built, which is the order their scripts run in each frame
 * phase; prefabs are built but never made live.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's scenes, by build index, as the editor would have laid them: each script on an object
/// of its own, named after it, with the components it looks up and its public fields wired.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// By build index; Engine.Load prints the name with " loaded", and
    /// SceneManager.LoadScene(string) looks names up here.
    /// </summary>
    public static readonly string[] names = { "scene/INTRO", "scene/MAIN_MENU", "scene/LEVEL" };

    public static void Build(int index)
    {
        if (index == 0) Put<load_main_menu>();
        if (index == 1) MainMenu();
        if (index == 2) Level();
    }

    static void MainMenu()
    {
        // ui_sound is an object of its own, so its plays are reported under that name.
        Put<clic_to_continue>().uiSound = Sound("ui_sound");
        foreach (Type t in new[] { typeof(fade_out_in), typeof(disable_clic_to_continue), typeof(disable_texte_clic),
            typeof(disable_title), typeof(disable_title_bg), typeof(enable_HTP), typeof(enable_HTP_2),
            typeof(enable_all_button_mode), typeof(enable_all_button_mode_texte), typeof(enable_cadre_explication),
            typeof(enable_credit), typeof(enable_credit_2_1), typeof(enable_credit_2_2), typeof(enable_game_title),
            typeof(enable_main_menu), typeof(enable_main_menu_text), typeof(enable_mode_title), typeof(enable_play),
            typeof(enable_play_text), typeof(play), typeof(load_level) })
            Put(t);
    }

    static void Level()
    {
        AudioSource ui = Sound("ui_sound");
        Put<PauseGame>().uiSound = ui;
        Put<pause_fin>().uiSound = ui;
        Put<shoot_compt_to_0>();
        Put<nombreDeCristal_to_0>();
        Put<destroy_check_player>();
        // A Text on the script's object, whose changes the host reports as its text lines.
        Put<count_down>(typeof(Text));
        Put<count_down_2>(typeof(Text)).myCoolTimer_2 = 59.5f;
        Put<minute_script>(typeof(Text));
        foreach (Type t in new[] { typeof(apparition_score), typeof(global_pause), typeof(pause_controller),
            typeof(seconde_zero), typeof(time_over), typeof(timer_board), typeof(hard_core_collision),
            typeof(jeu_9_button_1), typeof(jeu_9_plat_1), typeof(monstre_1), typeof(monstre_2), typeof(monstre_3),
            typeof(monstre_4) })
            Put(t);
        // Each light gets a Renderer, and its public material field two placeholders named by
        // slot, so a host line such as "shows material[1]" names the slot on the renderer.
        foreach (Type t in new[] { typeof(jeu_9_light_1), typeof(monstre_light_1), typeof(monstre_light_2),
            typeof(monstre_light_3), typeof(monstre_light_4) })
            t.GetField("material").SetValue(Put(t, typeof(Renderer)),
                new[] { new Material("material[0]"), new Material("material[1]") });

        // Spawn point for both shot scripts, at (0, 1, 0), where the tests see both shot clones
        // appear.
        Transform gun = Live("gun_spowner", 0, 1, 0).transform;
        // gun_animation runs before shoot_collider, so it sees the cooldown as it was before the shot.
        Put<gun_animation>();
        shoot_collider collider = Put<shoot_collider>();
        collider.shoot_collider_1 = Prefab("shoot_collider_1", typeof(shoot_collider_destroy));
        collider.spowner = gun;
        shoot_visual visual = Put<shoot_visual>();
        visual.shoot_visual_1 = Prefab("shoot_visual_1", typeof(shoot_visual_destroy));
        visual.spowner = gun;
        visual.gunSound = Sound("gun_sound");

        // Scripts such as jeu_9_button_1 compare a collider's name with collision_player.
        GameObject player = Live("collision_player", 0, 1, 0);
        player.AddComponent<teleport_player>().target = Live("teleporter_1_target", 50, 1, 50).transform;
        Put<teleporter_1>().portalSound = Sound("portal_sound");

        // The first crystal is live and has no Rigidbody; the prefab shares its name, so copies
        // are cristal(Clone).
        GameObject first = Live("cristal", 0, 0, 10);
        first.AddComponent<collision_cristal>();
        first.AddComponent<Animation>();
        Rigidbody cristal = Prefab("cristal", typeof(collision_cristal));
        Type[] spowners = { typeof(spowner_1), typeof(spowner_2), typeof(spowner_3), typeof(spowner_4),
            typeof(spowner_6), typeof(spowner_7), typeof(spowner_8), typeof(spowner_9) };
        // Spowner i sits at x = 10 * (i + 1), 10 to 80; each type needs public fields cristal and
        // spowner, set by reflection to the shared prefab and its own transform.
        for (int i = 0; i < spowners.Length; i++)
        {
            MonoBehaviour s = Put(spowners[i]);
            s.transform.position = new Vector3(10 * (i + 1), 0, 0);
            s.GetType().GetField("cristal").SetValue(s, cristal);
            s.GetType().GetField("spowner").SetValue(s, s.transform);
        }
        crista_spown_player burst = Put<crista_spown_player>();
        burst.spowner_cristal_player = player.transform;
        burst.cristalSound = Sound("cristal_sound");
        for (int i = 1; i <= 7; i++)
            typeof(crista_spown_player).GetField("c_a_" + i).SetValue(burst, Prefab("c_a_" + i, typeof(cristal_destroy)));
        // The counters come last, so they show this frame's shots and pickups.
        Put<cristal_compt_script>(typeof(Text));
        Put<shoot_compt_script>(typeof(Text));
        Put<total_score>(typeof(Text));
    }

    static GameObject Live(string name, float x, float y, float z)
    {
        GameObject go = new GameObject(name);
        go.transform.position = new Vector3(x, y, z);
        Engine.Add(go);
        return go;
    }

    /// <summary>
    /// The object's name is the class name, which touch finds by object name and click by class
    /// name.
    /// </summary>
    static MonoBehaviour Put(Type script, params Type[] more)
    {
        GameObject go = Live(script.Name, 0, 0, 0);
        go.AddComponent<Animation>();
        foreach (Type t in more) go.AddComponent(t);
        return (MonoBehaviour)go.AddComponent(script);
    }

    static T Put<T>(params Type[] more) where T : MonoBehaviour => (T)Put(typeof(T), more);

    static AudioSource Sound(string name) => Live(name, 0, 0, 0).AddComponent<AudioSource>();

    /// <summary>A prefab: a body with its script and an Animation, never live itself.</summary>
    static Rigidbody Prefab(string name, Type script)
    {
        GameObject go = new GameObject(name);
        go.AddComponent(script);
        go.AddComponent<Animation>();
        return go.AddComponent<Rigidbody>();
    }
}
