// Stand-in for the phone's text-to-speech plug-in (EasyTTSUtil). There is no voice here: each call
// writes to the console what it would say, or that speech stopped.
using System;

public static class EasyTTSUtil
{
    public static void Speak(string text)
    {
        Console.WriteLine("EasyTTSUtil: speaking \"" + text + "\"");
    }

    public static void StopSpeech()
    {
        Console.WriteLine("EasyTTSUtil: speech stopped");
    }
}
