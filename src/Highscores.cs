using System;
using System.Net.Http;

/// <summary>
/// Sends scores to the online leaderboard.
/// </summary>
public class Highscores
{
    /// <summary>
    /// The leaderboard's address; by default the stand-in on this machine (stubs/leaderboard).
    /// </summary>
    public static string webURL = "http://localhost:8765/";

    public static void AddNewHighscore(string username, int score)
    {
        using (HttpClient client = new HttpClient())
        {
            // Waits for the answer, so an unreachable leaderboard throws here.
            client.GetStringAsync(webURL + "add/" + Uri.EscapeDataString(username) + "/" + score).GetAwaiter().GetResult();
        }
    }
}
