/*
 * Plays the game through Host as a player would and checks the printed lines. Play builds a host
 * at the main menu or the level by waiting and clicking; each Jobs test starts from there, sends
 * commands and looks for exact lines. Engine state, the time scale and the scripts' static fields
 * are shared by all hosts, so tests run one at a time and some read statics only after a wait.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as host/ does and plays typed commands.</summary>
public static class Play
{
    public static Host Menu()
    {
        Host host = new Host();
        // 455 frames of 0.02 s, just past the nine seconds that the first test pins.
        host.Run("wait 9.1");
        return host;
    }

    public static Host Level()
    {
        Host host = Menu();
        // The load happens at the end of the click's frame; the five frames of the wait let the
        // new scene's scripts run Start.
        host.Run("click load_level.changeToScene 2");
        host.Run("wait 0.1");
        return host;
    }

    public static List<string> Runs(this Host host, params string[] commands) =>
        commands.SelectMany(host.Run).ToList();
}

/// <summary>One test a job of shared/JOBS.md, as the player sees it.</summary>
public class Jobs
{
    [Fact]
    public void Intro_loads_the_main_menu_after_9_seconds()
    {
        Host host = new Host();
        Assert.DoesNotContain("scene/MAIN_MENU loaded", host.Run("wait 8.9"));
        Assert.Contains("scene/MAIN_MENU loaded", host.Run("wait 0.2"));
    }

    [Fact]
    public void Click_to_continue_plays_the_menu_clips_then_clears()
    {
        Host host = Play.Menu();
        List<string> shown = host.Run("click clic_to_continue.clicOnClicToContinue");
        Assert.Contains("ui_sound: sound played", shown);
        foreach (string clip in new[] { "fade_out_in: plays \"fade_out_in\"",
            "disable_clic_to_continue: plays \"disable_clic_to_continue\"", "disable_texte_clic: plays \"disable_texte_clic\"",
            "disable_title: plays \"disable_title\"", "disable_title_bg: plays \"disable_title_bg\"",
            "enable_main_menu: plays \"enable_play\"", "enable_main_menu_text: plays \"enable_play_text\"",
            "enable_play: plays \"enable_play\"", "enable_play_text: plays \"enable_play_text\"",
            "enable_credit: plays \"enable_credit\"", "enable_game_title: plays \"enable_game_title\"" })
            Assert.Contains(clip, shown);
        // clicToContinue is a static of the script class, read after 55 more frames.
        host.Run("wait 1.1");
        Assert.Equal(0, clic_to_continue.clicToContinue);
    }

    [Fact]
    public void Play_hides_the_menu_and_shows_the_modes()
    {
        Host host = Play.Menu();
        List<string> shown = host.Run("click play.clicOnPlay");
        foreach (string clip in new[] { "enable_play: plays \"disable_play\"", "enable_play_text: plays \"disable_play_text\"",
            "enable_credit: plays \"disable_credit\"", "enable_game_title: plays \"disable_game_title\"",
            "enable_cadre_explication: plays \"enable_cadre_explication\"",
            "enable_all_button_mode: plays \"enable_all_button_mode\"",
            "enable_all_button_mode_texte: plays \"enable_all_button_mode_texte\"",
            "enable_mode_title: plays \"enable_mode_title\"" })
            Assert.Contains(clip, shown);
        host.Run("wait 1.1");
        Assert.Equal(0, play.playInt);
    }

    [Fact]
    public void How_to_play_shows_its_panel_and_hides_the_menu()
    {
        List<string> shown = Play.Menu().Run("click enable_HTP.enableHTP");
        Assert.Contains("enable_HTP_2: plays \"enable_HTP\"", shown);
        Assert.Contains("enable_play: plays \"disable_play\"", shown);
    }

    [Fact]
    public void Credits_show_their_panel_and_hide_the_menu()
    {
        List<string> shown = Play.Menu().Run("click enable_credit_2_1.enableCREDIT");
        Assert.Contains("enable_credit_2_2: plays \"enable_credit_2\"", shown);
        Assert.Contains("enable_play: plays \"disable_play\"", shown);
    }

    [Fact]
    public void Load_level_loads_by_index_and_quits()
    {
        Host host = Play.Menu();
        host.Run("click load_level.quitGame");
        // Click runs its frame even after a quit request, so the load still happens; the next Host
        // resets the flag.
        Assert.True(Application.quitRequested);
        Assert.Contains("scene/LEVEL loaded", host.Run("click load_level.changeToScene 2"));
    }

    [Fact]
    public void Countdown_shows_3_2_1_then_GO()
    {
        Host host = Play.Menu();
        List<string> shown = host.Runs("click load_level.changeToScene 2", "wait 4");
        // Text between the first pair of quotes of each count_down text line, in order over 200
        // frames.
        Assert.Equal(new[] { "3", "2", "1", "GO!" },
            shown.Where(l => l.StartsWith("count_down: text")).Select(l => l.Split('"')[1]));
    }

    [Fact]
    public void Round_clock_counts_down_and_ends_the_round()
    {
        Host host = Play.Menu();
        // 300 s is 15000 frames, covering the whole round.
        List<string> shown = host.Runs("click load_level.changeToScene 2", "wait 300");
        Assert.Equal(new[] { "04", "03", "02", "01", "00" },
            shown.Where(l => l.StartsWith("minute_script: text")).Select(l => l.Split('"')[1]));
        Assert.Contains("count_down_2: text \"30\"", shown);
        Assert.Equal(1, minute_script.secondeZero);
        foreach (string clip in new[] { "seconde_zero: plays \"show_zero_zero\"", "time_over: plays \"time_over\"",
            "timer_board: plays \"timer_board\"", "apparition_score: plays \"score_tableau\"",
            "count_down_2: plays \"hide_second\"", "cristal: plays \"hide_box_collider\"" })
            Assert.Contains(clip, shown);
    }

    [Fact]
    public void Pause_opens_and_closes_from_keys_and_buttons()
    {
        Host host = Play.Level();
        // Engine.Step scales deltaTime by timeScale, so at time scale 0 Invoke and Destroy timers
        // stop coming due while frames still run.
        List<string> shown = host.Run("key Escape");
        Assert.Contains("global_pause: plays \"global_pause_activate\"", shown);
        Assert.Contains("time scale 0", shown);
        Assert.Contains("cursor shown, None", shown);
        Assert.Contains("time scale 1", host.Run("key Escape"));
        Assert.Contains("time scale 0", host.Runs("click pause_fin.activePause", "wait 0.1"));
        Assert.Contains("global_pause: plays \"global_pause_disable\"", host.Runs("click pause_controller.resumeGame", "wait 0.1"));
        // Reloading index 2 from the level counts as an ordinary frame for Report, so the load
        // shows only through its console line, and the time scale must be 1 afterwards.
        shown = host.Runs("key P", "click pause_controller.changeToScene 2", "wait 0.1");
        Assert.Contains("time scale 0", shown);
        Assert.Contains("scene/LEVEL loaded", shown);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void A_shot_makes_both_projectiles_the_sound_the_clip_and_a_count()
    {
        Host host = Play.Level();
        // One frame of Fire1; both clones appear where gun_spowner sits.
        List<string> shown = host.Run("fire");
        Assert.Contains("+ shoot_collider_1(Clone) at (0, 1, 0)", shown);
        Assert.Contains("+ shoot_visual_1(Clone) at (0, 1, 0)", shown);
        Assert.Contains("gun_sound: sound played", shown);
        Assert.Contains("gun_animation: plays \"gun\"", shown);
        Assert.Contains("shoot_compt_script: text \"1\"", shown);
        // The visual clone is gone within the touching frame, while the collider clone is only
        // checked after five more frames.
        Assert.Contains("- shoot_visual_1(Clone)", host.Run("touch shoot_visual_1(Clone) hard_core_collision"));
        Assert.Contains("- shoot_collider_1(Clone)", host.Runs("touch shoot_collider_1(Clone) hard_core_collision", "wait 0.1"));
    }

    [Fact]
    public void The_player_picks_a_crystal_and_a_new_one_appears()
    {
        List<string> shown = Play.Level().Run("touch cristal collision_player");
        Assert.Contains("- cristal", shown);
        Assert.Contains("cristal_compt_script: text \"1\"", shown);
        Assert.Contains("cristal_sound: sound played", shown);
        // Exactly one new crystal, while the seven c_a clones appear at the player's (0, 1, 0).
        Assert.Single(shown, l => l.StartsWith("+ cristal(Clone)"));
        for (int i = 1; i <= 7; i++) Assert.Contains("+ c_a_" + i + "(Clone) at (0, 1, 0)", shown);
    }

    [Fact]
    public void Shot_monsters_fall_then_come_back_and_the_player_touching_one_dies()
    {
        Host host = Play.Level();
        for (int n = 1; n <= 4; n++)
        {
            string touch = "touch monstre_" + n + " shoot_collider_1(Clone)";
            // Half a second, 25 frames, before each shot; touch takes the first live object of
            // that clone name.
            List<string> hit = host.Runs("wait 0.5", "fire", touch);
            Assert.Contains("monstre_" + n + ": plays \"tombe\"", hit);
            Assert.Contains("monstre_light_" + n + ": shows material[1]", hit);
            Assert.DoesNotContain("monstre_" + n + ": plays \"tombe\"", host.Runs("wait 0.5", "fire", touch));
        }
        // 3 s (150 frames) with no respawn clip or slot-0 light; the next 5.5 s must bring each
        // respawn exactly once.
        Assert.DoesNotContain(host.Run("wait 3"), l => l.Contains("monstre_spown") || l.Contains("material[0]"));
        List<string> shown = host.Run("wait 5.5");
        for (int n = 1; n <= 4; n++)
        {
            Assert.Single(shown, l => l == "monstre_" + n + ": plays \"monstre_spown_" + n + "\"");
            Assert.Contains("monstre_light_" + n + ": shows material[0]", shown);
            Assert.Contains("monstre_" + n + ": plays \"monstre_" + n + "\"", shown);
        }
        // A respawned monster touched by the player ends the round.
        Assert.Contains("time_over: plays \"time_over\"", host.Runs("touch monstre_4 collision_player", "wait 0.1"));
    }

    [Fact]
    public void The_hazard_ends_the_round()
    {
        List<string> shown = Play.Level().Runs("touch hard_core_collision collision_player", "wait 0.1");
        Assert.Contains("time_over: plays \"time_over\"", shown);
        Assert.Contains("minute_script: text \"00\"", shown);
    }

    [Fact]
    public void The_teleporter_moves_the_player_once()
    {
        Host host = Play.Level();
        List<string> shown = host.Run("touch teleporter_1 collision_player");
        Assert.Contains("portal_sound: sound played", shown);
        Assert.Contains("collision_player: moved to (50, 1, 50)", shown);
        // lien_teleporter, a static, must be back to 0 after the one frame.
        Assert.Equal(0, teleporter_1.lien_teleporter);
    }

    [Fact]
    public void The_level_9_button_moves_the_platform_and_lights_only_for_the_player()
    {
        Host host = Play.Level();
        // jeu_9_button_1 compares the other object's name with collision_player, so the shot's
        // clone changes nothing.
        List<string> shown = host.Runs("fire", "touch jeu_9_button_1 shoot_collider_1(Clone)", "wait 0.1");
        Assert.DoesNotContain(shown, l => l.StartsWith("jeu_9"));
        shown = host.Run("touch jeu_9_button_1 collision_player");
        Assert.Contains("jeu_9_plat_1: plays \"jeu_9_plat_1\"", shown);
        Assert.Contains("jeu_9_light_1: shows material[1]", shown);
        // After 200 frames the platform's return clip and the slot-0 light must show.
        shown = host.Run("wait 4");
        Assert.Contains("jeu_9_plat_1: plays \"jeu_9_plat_1.2\"", shown);
        Assert.Contains("jeu_9_light_1: shows material[0]", shown);
    }

    [Fact]
    public void The_score_goes_to_the_leaderboard_with_the_nickname()
    {
        Host host = Play.Level();
        // Two pickups and one shot must give a total score text of 19.
        host.Runs("touch cristal collision_player", "wait 0.1");
        host.Run("touch cristal(Clone) collision_player");
        Assert.Contains("total_score: text \"19\"", host.Run("fire"));
        // Listens on the same address as the default of Highscores.webURL; scores is a static
        // list, so only its last two entries are checked.
        System.Net.HttpListener leaderboard = Leaderboard.Start();
        try
        {
            host.Run("type Alice");
            Assert.Contains("clic button 2", host.Run("click total_score.ButtonScore"));
            // 30 characters typed, stored as 25.
            host.Runs("type " + new string('x', 30), "click total_score.ButtonScore");
            Assert.Equal(new[] { ("Alice", 19), (new string('x', 25), 19) }, Leaderboard.scores.TakeLast(2));
        }
        finally { leaderboard.Stop(); }
        // With the listener stopped, the request's HttpRequestException reaches the console
        // through Click, and the game still plays after it.
        List<string> shown = host.Run("click total_score.ButtonScore");
        Assert.Contains(shown, l => l.StartsWith("HttpRequestException"));
        Assert.Contains("gun_sound: sound played", host.Runs("wait 0.5", "fire"));
    }
}
