// The host: it plays the engine's part for the scripts. It builds each scene in code as the inspector would wire
// it, runs frames and takes the player's actions from standard input, one a line.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// The game scene's ball. It is null in every other scene, so Track does nothing there.
    /// </summary>
    static Rigidbody ball;
    static Collider track;
    /// <summary>
    /// Whether the ball was on the track after the last physics step. Track uses it to send
    /// OnTriggerExit only on the step the ball leaves.
    /// </summary>
    static bool onGround;

    static void Main()
    {
        Begin();
        // Each line of standard input is one command, until the input ends.
        for (string line; (line = Console.ReadLine()) != null;)
            Command(line);
    }

    /// <summary>
    /// Hands the scene builder to the engine and loads the main menu.
    /// </summary>
    public static void Begin()
    {
        // LoadScene calls the builder at once, so the builder must be set before the first load.
        SceneManager.build = Build;
        SceneManager.LoadScene("Menuu");
    }

    static void Build(string name)
    {
        // Clearing the ball first keeps Track from moving a ball from an earlier game scene.
        ball = null;
        if (name == "Gra")
            Game();
        else
        {
            // Every scene but the game gets these scene-loading buttons, Credits included.
            Load_Scene1 buttons = Add<Load_Scene1>("Buttons");
            buttons.levelToLoad1 = "Gra";
            buttons.levelToLoad2 = "Menuu";
            buttons.levelToLoad3 = "Sklep";
            buttons.levelToLoad4 = "Credits";
        }
        if (name == "Menuu")
            Menu();
        if (name == "Sklep")
            Shop();
        // Start goes out only after every field is wired, so each script's Start finds its
        // references set.
        Send("Start");
    }

    /// <summary>
    /// The new object joins the scene LoadScene has just made active.
    /// </summary>
    static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

    static void Menu()
    {
        Add<Highscore>("Highscore").highscoreText = Add<Text>("HighscoreText");
        Add<Money>("Money").money = Add<Text>("MoneyText");
        Add<Play>("Play").other = new GameObject("PlayPanel");
        Add<Options>("Options").other = new GameObject("OptionsPanel");
        Add<Shop>("Shop").other = new GameObject("ShopPanel");
    }

    static void Shop()
    {
        BuySkins shop = Add<BuySkins>("BuySkins");
        shop.money = Add<Text>("MoneyText");
        shop.cena_skina = new float[] { 1, 5, 10 };
        shop.tooPoor = new GameObject("TooPoor");
        shop.kolorPrzycisku = Add<Image>("Skin1");
        shop.kolorPrzycisku2 = Add<Image>("Skin2");
        shop.kolorPrzycisku3 = Add<Image>("Skin3");
    }

    static void Game()
    {
        // The ball starts at 0.55, the height Track holds it at, so the first step already finds
        // it on the ground.
        GameObject obj = new GameObject("Ball") { tag = "Player" };
        obj.transform.position = new Vector3(0, 0.55f, 0);
        ball = obj.AddComponent<Rigidbody>();
        obj.AddComponent<Renderer>();
        string[] colours = { "Red", "Green", "Blue" };
        // There are 33 materials, three per skin: index i is named after skin i / 3 * 3 and colour
        // i % 3, so i = 4 gives "skin3 Green".
        obj.AddComponent<ZmianaKoloru>().kolory =
            Enumerable.Range(0, 33).Select(i => new Material { name = "skin" + i / 3 * 3 + " " + colours[i % 3] }).ToArray();
        Ruch ruch = obj.AddComponent<Ruch>();
        Score score = obj.AddComponent<Score>();
        ruch.Right1 = Add<TouchRace>("Right1").gameObject;
        ruch.Right2 = new GameObject("Right2");
        ruch.Left1 = new GameObject("Left1");
        ruch.Left2 = new GameObject("Left2");
        ruch.audioo = new GameObject("Audio");
        ruch.ads = new GameObject("Ads");
        ruch.coinText = Add<Text>("CoinText");
        score.scoreText = Add<Text>("ScoreText");
        score.deathMenu = Add<DeathMenu>("DeathMenu");
        score.deathMenu.scoreText = Add<Text>("EndScore");
        ruch.coinTextOnEnd = Add<Text>("EndCoins");
        ruch.dedd = score.ded = score.deathMenu.gameObject;
        track = Add<Collider>("Track");
        track.gameObject.tag = "kurwa";
        // The camera's start position sets its offset from the ball, (0, 2.45, -6).
        Add<Kamera>("Camera").transform.position = new Vector3(0, 3, -6);
        Load_Scene buttons = Add<Load_Scene>("Buttons");
        buttons.levelToLoad1 = "Gra";
        buttons.levelToLoad2 = "Menuu";
        buttons.levelToLoad3 = "Sklep";
        buttons.Pause = new GameObject("PauseButton");
        buttons.Pause1 = new GameObject("PausePanel");
        buttons.ded = ruch;
    }

    static void Send(string message)
    {
        // Only objects active at that moment get the message. The array is a copy, so objects made
        // or destroyed meanwhile don't disturb the loop.
        foreach (GameObject obj in SceneManager.GetActiveScene().GetRootGameObjects())
            if (obj.activeSelf)
                obj.SendMessage(message);
    }

    /// <summary>
    /// One frame: while the game runs, FixedUpdate, a physics step and the track; then Update.
    /// </summary>
    static void Frame()
    {
        // With timeScale at 0, FixedUpdate, physics and the track stop, but Update still runs.
        if (Time.timeScale > 0)
        {
            Send("FixedUpdate");
            // Each step is 0.02. From rest, one step gives a vertical speed of -0.1962 and drops
            // the ball by about 0.0039.
            Physics.Simulate(0.02f);
            Track();
        }
        Send("Update");
    }

    /// <summary>
    /// The track, four units wide, holds the ball up at resting height; beside it the ball falls. While the ball
    /// lies on it, the ball is inside the track's ground trigger.
    /// </summary>
    static void Track()
    {
        if (ball == null)
            return;
        Vector3 p = ball.transform.position;
        // Once the ball sinks to 0 or below, it no longer counts as over the track and keeps
        // falling, even within the width.
        bool overTrack = Math.Abs(p.x) < 2 && p.y > 0;
        // For example, from rest at 0.55 one step leaves y near 0.546, so it is set back to 0.55
        // with no vertical speed.
        if (overTrack && p.y < 0.55f)
        {
            ball.transform.position = new Vector3(p.x, 0.55f, p.z);
            ball.velocity.y = 0;
        }
        bool wasOnGround = onGround;
        // The 0.6 margin still counts a ball just above resting height as on the ground.
        onGround = overTrack && p.y < 0.6f;
        // Stay goes out on each step on the ground; Exit goes out once, on the first step off it.
        if (onGround || wasOnGround)
            ball.gameObject.SendMessage(onGround ? "OnTriggerStay" : "OnTriggerExit", track);
    }

    public static void Command(string line)
    {
        string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // A target is looked up only for two or more words, by name among active objects.
        GameObject obj = w.Length > 1 ? GameObject.Find(w[0]) : null;
        // A line that is not run, axis or show reads as "object message [tag]", and a third word
        // becomes a fresh tagged object passed as the argument.
        if (w.Length == 2 && w[0] == "run" && int.TryParse(w[1], out int frames))
            for (int i = 0; i < frames; i++)
                Frame();
        else if (w.Length == 2 && w[0] == "axis" && float.TryParse(w[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float axis))
            Input.axes["Horizontal"] = axis;
        else if (w.Length == 1 && w[0] == "show")
            Show();
        else if (obj == null || w.Length > 3)
            Console.WriteLine("unknown object or command: " + line);
        else if (!obj.SendMessage(w[1], w.Length == 3 ? Other(w[1], w[2]) : null))
            Console.WriteLine(w[0] + " has no " + w[1]);
    }

    /// <summary>
    /// An object with the tag, handed over as the Collision of OnCollision* or the Collider of OnTrigger*.
    /// </summary>
    static object Other(string message, string tag)
    {
        // Each call makes a new object in the active scene, so it appears in show and the scripts
        // can find or destroy it.
        GameObject other = new GameObject(tag) { tag = tag };
        // OnCollision* messages get a Collision wrapping the object; any other message gets a
        // Collider on it.
        return message.StartsWith("OnCollision") ? new Collision { gameObject = other } : other.AddComponent<Collider>();
    }

    static void Show()
    {
        Console.WriteLine("scene " + SceneManager.GetActiveScene().name + ", timeScale " + Time.timeScale
            + ", HighScore " + PlayerPrefs.GetFloat("HighScore") + ", Money " + PlayerPrefs.GetFloat("Money")
            + ", Skin " + PlayerPrefs.GetInt("Skin") + ", czyKupione2 " + PlayerPrefs.GetInt("czyKupione2")
            + ", czyKupione3 " + PlayerPrefs.GetInt("czyKupione3"));
        foreach (GameObject obj in SceneManager.GetActiveScene().GetRootGameObjects())
            Console.WriteLine("  " + obj.name + (obj.activeSelf ? " active " : " inactive ") + obj.transform.position
                + string.Concat(obj.components.Select(c => c switch
                {
                    Text text => " \"" + text.text + "\"",
                    Image image => " " + image.color,
                    Renderer renderer => " " + renderer.material.name,
                    _ => ""
                })));
    }
}
