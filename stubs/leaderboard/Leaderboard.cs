// Plain stand-in of the online leaderboard that Highscores sends scores to, not the real service:
// for each GET of add/<nickname>/<score> it keeps the pair, prints it on one line and answers OK.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;

public static class Leaderboard
{
    public const string address = "http://localhost:8765/";
    public static readonly List<(string name, int score)> scores = new List<(string, int)>();

    public static void Main()
    {
        Start();
        Console.WriteLine("leaderboard listening on " + address);
        Thread.Sleep(Timeout.Infinite);
    }

    public static HttpListener Start()
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(address);
        listener.Start();
        new Thread(() =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                Answer(context);
            }
        }) { IsBackground = true }.Start();
        return listener;
    }

    static void Answer(HttpListenerContext context)
    {
        string[] parts = context.Request.Url.AbsolutePath.Trim('/').Split('/');
        bool add = parts.Length == 3 && parts[0] == "add" && int.TryParse(parts[2], out _);
        if (add)
        {
            string name = Uri.UnescapeDataString(parts[1]);
            lock (scores) scores.Add((name, int.Parse(parts[2])));
            Console.WriteLine(name + " " + parts[2]);
        }
        context.Response.StatusCode = add ? 200 : 404;
        byte[] body = Encoding.UTF8.GetBytes(add ? "OK" : "Not found");
        context.Response.OutputStream.Write(body, 0, body.Length);
        context.Response.Close();
    }
}
