/*
 * Each test builds a fresh level with Play.Level() and drives it through Host, which runs text
 * commands and returns the lines they print. Assertions match prefixes of those lines, the live
 * Engine.objects list, or static fields of game classes. Some tests set statics such as
 * collision_cristal.randomNumber before a command so that the next outcome is fixed.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules that the jobs rest on.</summary>
public class Rules
{
    /// <summary>
    /// Counts printed lines that begin with the shoot_collider_1(Clone) marker, one per shot in the
    /// shown trace.
    /// </summary>
    static int Shots(List<string> shown) => shown.Count(l => l.StartsWith("+ shoot_collider_1(Clone)"));

    [Fact]
    public void Shots_wait_out_the_cooldown_stop_while_paused_and_stop_counting_after_the_round()
    {
        Host host = Play.Level();
        // Two fires 0.3 s apart give one shot, and 0.2 s later a third fire shoots, so the
        // cooldown lies between 0.3 and 0.5 s.
        Assert.Equal(1, Shots(host.Runs("fire", "wait 0.3", "fire")));
        Assert.Equal(1, Shots(host.Runs("wait 0.2", "fire")));
        Assert.Equal(0, Shots(host.Runs("wait 0.5", "key Escape", "fire", "wait 1", "fire")));
        // The player touching hard_core_collision ends the round before the next fire.
        host.Runs("key Escape", "touch hard_core_collision collision_player", "wait 0.1");
        List<string> shown = host.Run("fire");
        Assert.Equal(1, Shots(shown));
        Assert.DoesNotContain(shown, l => l.StartsWith("shoot_compt_script"));
        // Only the shots from the two earlier asserts count, so the post-round shot leaves the
        // counter at 2.
        Assert.Equal(2, shoot_collider.shoot_compt);
    }

    [Fact]
    public void Each_spawner_places_its_crystal_but_never_the_next_after_its_own()
    {
        Host host = Play.Level();
        for (int k = 1; k <= 8; k++)
        {
            // Spawner k is expected at x = 10k, so k = 3 gives (30, 0, 0).
            string here = "+ cristal(Clone) at (" + 10 * k + ", 0, 0)";
            collision_cristal.randomNumber = k;
            Assert.Contains(here, host.Run("wait 0.02"));
            // With cristalCheck equal to the drawn number, exactly one crystal still appears, just
            // not at spawner k's spot.
            collision_cristal.cristalCheck = k;
            collision_cristal.randomNumber = k;
            List<string> shown = host.Run("wait 1");
            Assert.Single(shown, l => l.StartsWith("+ cristal(Clone)"));
            Assert.DoesNotContain(here, shown);
        }
    }

    [Fact]
    public void Shards_of_the_first_second_stay_and_later_ones_go()
    {
        Host host = Play.Level();
        host.Run("touch cristal collision_player");
        // The first touch at time 0 falls in the first second and the second touch comes one
        // second later.
        List<string> shown = host.Runs("wait 1", "touch cristal(Clone) collision_player", "wait 0.4");
        Assert.DoesNotContain(shown, l => l.EndsWith("\"enlever_box_collider\""));
        shown = host.Run("wait 0.2");
        // Seven shards play the clip 0.4 to 0.6 s after the second touch.
        Assert.Equal(7, shown.Count(l => l.EndsWith("plays \"enlever_box_collider\"")));
        shown = host.Run("wait 15");
        Assert.Equal(7, shown.Count(l => l.StartsWith("- c_a_")));
        // After removal, seven c_a_ shards remain, from the first touch.
        Assert.Equal(7, Engine.objects.Count(o => o.name.StartsWith("c_a_")));
    }

    [Fact]
    public void Nothing_invoked_comes_due_while_paused()
    {
        Host host = Play.Level();
        host.Runs("fire", "touch monstre_2 shoot_collider_1(Clone)", "key Escape");
        // Ten paused seconds bring nothing due, yet seven running seconds do.
        Assert.DoesNotContain("monstre_2: plays \"monstre_spown_2\"", host.Run("wait 10"));
        host.Run("key Escape");
        Assert.Contains("monstre_2: plays \"monstre_spown_2\"", host.Run("wait 7"));
    }

    [Fact]
    public void Escape_and_P_each_toggle_pause_on_then_off()
    {
        Host host = Play.Level();
        Assert.Contains("time scale 0", host.Run("key P"));
        Assert.Contains("time scale 1", host.Run("key P"));
        // Escape and P share one toggle, so P turns off a pause begun by Escape.
        Assert.Contains("time scale 0", host.Run("key Escape"));
        Assert.Contains("time scale 1", host.Run("key P"));
    }

    [Fact]
    public void A_crystal_or_monster_touched_by_anything_but_the_player_stays()
    {
        Host host = Play.Level();
        List<string> shown = host.Runs("fire", "touch cristal shoot_visual_1(Clone)",
            "touch monstre_3 shoot_visual_1(Clone)", "wait 0.1");
        Assert.DoesNotContain("- cristal", shown);
        Assert.DoesNotContain(shown, l => l.StartsWith("cristal_compt_script") || l.StartsWith("monstre_3") || l.StartsWith("time_over"));
    }

    [Fact]
    public void A_missing_object_or_unknown_command_changes_nothing()
    {
        Host host = Play.Level();
        Assert.Equal(new[] { "no object named nobody in this scene" }, host.Run("touch cristal nobody"));
        Assert.Equal(new[] { "unknown command: jump" }, host.Run("jump"));
        Assert.Equal(new[] { "no button play.clicOnPlay in this scene" }, host.Run("click play.clicOnPlay"));
    }
}
