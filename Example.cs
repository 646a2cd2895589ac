// The start: does Unity's part, wiring Advertising and pressing one pack's button.
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Runs one button press from the command line: args[0] names the pack, an optional args[1] marks a
/// placement loaded, and args[2] picks the ad's ShowResult by enum name. Advertising is built
/// before noAds and textEror are assigned. The program then prints the pack's bought flag and, if
/// noAds was shown, its message.
/// </summary>
public class Example
{
    public static void Main(string[] args)
    {
        if (args.Length > 1)
        {
            Advertisement.loaded.Add(args[1]);
        }
        if (args.Length > 2)
        {
            Advertisement.viewerResult = Enum.Parse<ShowResult>(args[2]);
        }
        var advertising = new GameObject("Advertising").AddComponent<Advertising>();
        advertising.noAds = new GameObject("NoAds");
        advertising.textEror = new GameObject("TextEror");
        advertising.textEror.AddComponent<Text>();
        advertising.UpButton(new GameObject(args[0]));
        Console.WriteLine($"{args[0]} bought: {PlayerPrefs.GetInt(args[0]) == 1}");
        if (advertising.noAds.activeSelf)
        {
            Console.WriteLine(advertising.textEror.GetComponent<Text>().text);
        }
    }
}
