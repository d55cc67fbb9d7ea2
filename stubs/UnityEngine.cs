// Stand-in for the Unity engine: only the members that src/ calls, on a simulated clock.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine;

public class MonoBehaviour
{
    static float time;
    internal static List<(float at, IEnumerator routine)> waiting = new();

    public void StartCoroutine(IEnumerator routine)
    {
        Resume(routine);
    }

    // Called by the host: moves the clock on, resumes each coroutine whose wait is over.
    public static void Frame(float seconds)
    {
        time += seconds;
        foreach (var wait in waiting.FindAll(w => w.at <= time))
        {
            waiting.Remove(wait);
            Resume(wait.routine);
        }
    }

    static void Resume(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            waiting.Add((time + ((WaitForSeconds)routine.Current).seconds, routine));
        }
    }
}

public class WaitForSeconds
{
    public float seconds;

    public WaitForSeconds(float seconds)
    {
        this.seconds = seconds;
    }
}

public static class Application
{
    public static string loadedLevelName;
    // Set by the host: fills the new scene.
    public static Action levelLoaded;

    public static void LoadLevel(string name)
    {
        MonoBehaviour.waiting.Clear();
        loadedLevelName = name;
        levelLoaded();
    }
}

public static class Debug
{
    public static void Log(object message)
    {
        Console.WriteLine(message);
    }
}
