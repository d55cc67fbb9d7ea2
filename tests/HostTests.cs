/*
 * Runs Host.Main with console output captured and compares the whole transcripts, checking which
 * loaded scenes print the interstitial sequence and that each button loads its named scene.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class HostTests
{
    /// <summary>
    /// Two requests, one display, then a logged line: the output expected after each of the five ad
    /// scenes loads.
    /// </summary>
    const string ad = "interstitial requested\ninterstitial requested\ninterstitial shown\ntma ekran reklam\n";

    static string Run(params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Host.Main(args);
        return output.ToString();
    }

    [Fact]
    public void SceneStartShowsAnAdOnlyInTheFiveScenes()
    {
        Assert.Equal("scene menu\n" + ad, Run("menu"));
        Assert.Equal("scene oyun\n", Run("oyun"));
    }

    [Fact]
    public void ButtonsLoadTheirScenes()
    {
        string[] buttons = { "sahne", "sahne1", "sahne2", "sahne3", "menu" };
        string expected = "scene oyun\n" + string.Concat(buttons.Select(name => "scene " + name + "\n" + ad));
        Assert.Equal(expected, Run(["oyun", .. buttons]));
    }
}
