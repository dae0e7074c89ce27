// The host's part: opens the fight scene (with the argument TextScene, the test scene) and runs a frame for each line typed.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args)
    {
        Scene.Build(Array.IndexOf(args, "TextScene") >= 0);
        Host.Frame();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (line.Trim() == "show")
            {
                Show();
            }
            else
            {
                Run(line);
            }
        }
    }

    // A line is one frame's input: key names (Q, LeftArrow, RightArrow), click or click NAME, and *N to hold it N frames.
    private static void Run(string line)
    {
        int frames = 1;
        bool mouse = false;
        string click = null;
        List<KeyCode> keys = new List<KeyCode>();
        foreach (string word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            if (word.StartsWith("*"))
            {
                frames = int.Parse(word.Substring(1));
            }
            else if (word == "click")
            {
                mouse = true;
            }
            else if (Enum.TryParse(word, out KeyCode key))
            {
                keys.Add(key);
            }
            else if (mouse)
            {
                click = word;
            }
            else
            {
                Console.WriteLine("unknown input: " + word);
            }
        }
        Host.Frame(frames, mouse, click, keys.ToArray());
    }

    // The stand-in's screen: each active GameObject's path and position, and any Text's text.
    private static void Show()
    {
        foreach (Transform t in UnityEngine.Object.FindObjectsOfType<Transform>())
        {
            string path = t.name;
            for (Transform p = t.parent; p != null; p = p.parent)
            {
                path = p.name + "/" + path;
            }
            Text text = t.GetComponent<Text>();
            Console.WriteLine(path + " " + t.position + (text == null ? "" : " \"" + text.text + "\""));
        }
    }
}
