// Stand-in for the phone's share sheet that the sharing bridge hands an image to: it prints what it was given.
using System.IO;
using UnityEngine;

public static class ShareSheet
{
    public static void Share(string imagePath)
    {
        Player.Say("Share sheet opened with " + imagePath + (File.Exists(imagePath) ? "." : " (missing)."));
    }
}
