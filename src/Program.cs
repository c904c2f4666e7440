// The start: does Unity's part for one scene that holds every script, with each field set as the
// scene's Inspector would. Start runs once; then each line of standard input is one frame of one second.
using System;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Program
{
    /// <summary>
    /// Public so the tests can read each script's fields after a frame.
    /// </summary>
    public PLAY play = new PLAY { num = 2 };
    public Kalkulator kalkulator = new Kalkulator { tmp = new TMP_InputField(), resenje = 9 };
    public ONROTATE onrotate = new ONROTATE();
    public Rotaion rotaion = new Rotaion();
    public ONANDOFF onandoff = new ONANDOFF();
    public Postupci postupci = new Postupci { TEXT = new TMP_Text() };
    /// <summary>
    /// Every GameObject made through Objects, in the order made; Frame reports the active ones in
    /// this order.
    /// </summary>
    List<GameObject> objects = new List<GameObject>();
    /// <summary>
    /// Start, Update and clicks reach the scripts in this array's order.
    /// </summary>
    MonoBehaviour[] scripts;

    public Program()
    {
        kalkulator.GO = Objects("solutions")[0];
        onrotate.New1 = new Mesh { name = "New1" };
        onrotate.New2 = new Mesh { name = "New2" };
        onrotate.New3 = new Mesh { name = "New3" };
        onrotate.current = new MeshFilter { mesh = onrotate.New3 };
        // The three lists share one name order, so index 0 is always New3's object and index 1 is
        // New1's.
        onrotate.sprites = Objects("New3-sprite New1-sprite New2-sprite");
        onrotate.list = Objects("New3-list New1-list New2-list");
        onrotate.slikatrougle = Objects("New3-slika New1-slika New2-slika");
        onandoff.gb = Objects("panel")[0];
        postupci.list = Objects("step1 step2 step3");
        scripts = new MonoBehaviour[] { play, kalkulator, onrotate, rotaion, onandoff, postupci };

        // The engine's state is static, so each new Program resets the scene to 0, turns play back
        // on, makes each frame one second long and holds no keys; Hold([]) empties held so that
        // every key in the first frame counts as a new press.
        SceneManager.LoadScene(0);
        Application.isPlaying = true;
        Time.deltaTime = 1;
        Input.Hold([]);
        foreach (var script in scripts)
            script.SendMessage("Start");
    }

    List<GameObject> Objects(string names)
    {
        var made = names.Split(' ').Select(name => new GameObject(name)).ToList();
        objects.AddRange(made);
        return made;
    }

    // One frame: type into the field, click buttons, hold keys, run Update, and tell the scene's state.
    public string Frame(string line)
    {
        var keys = new List<string>();
        // A word "type:" with nothing after it empties the field, and typed text can't hold spaces
        // because words are split on them. A click is sent to every script before Update, while
        // the keys still hold the last frame's set.
        foreach (var word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            if (word.StartsWith("type:"))
                kalkulator.tmp.text = word.Substring(5);
            else if (word.StartsWith("click:"))
                foreach (var script in scripts)
                    script.SendMessage(word.Substring(6));
            else
                keys.Add(word);
        }
        Input.Hold(keys);
        foreach (var script in scripts)
            script.SendMessage("Update");

        var active = objects.Where(o => o.activeSelf).Select(o => o.name);
        return $"scene {SceneManager.GetActiveScene().buildIndex} | input \"{kalkulator.tmp.text}\" | step {postupci.TEXT.text}"
            + $" | mesh {onrotate.current.mesh.name} | shape {onrotate.transform} | spinner {rotaion.transform} | active: {string.Join(" ", active)}";
    }

    public static void Main()
    {
        var program = new Program();
        string line;
        // The frame in which a script quits is still printed; the loop then stops before reading
        // the next line.
        while (Application.isPlaying && (line = Console.ReadLine()) != null)
            Console.WriteLine(program.Frame(line));
    }
}
