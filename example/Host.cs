// The start, doing the engine's part. Arguments: the first scene (menu when none), then buttons.
using System;
using System.Reflection;
using UnityEngine;

public static class Host
{
    public static void Main(string[] args)
    {
        admobReklam scene = null;
        // The handler reassigns the captured scene, so buttons are always invoked on the instance
        // of the most recently loaded scene.
        Application.levelLoaded = () =>
        {
            Console.WriteLine("scene " + Application.loadedLevelName);
            scene = new admobReklam();
            typeof(admobReklam).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(scene, null);
        };
        Application.LoadLevel(args.Length > 0 ? args[0] : "menu");
        // Each pass runs 8 frames of 0.25 s, two simulated seconds, then presses button args[i];
        // one extra pass follows the last button, so args {"oyun","sahne"} waits, presses sahne,
        // then waits again.
        for (int i = 1; i <= Math.Max(args.Length, 1); i++)
        {
            for (int frame = 0; frame < 8; frame++)
            {
                MonoBehaviour.Frame(0.25f);
            }
            if (i < args.Length)
            {
                typeof(admobReklam).GetMethod(args[i]).Invoke(scene, null);
            }
        }
    }
}
