// The tests share Console and the clock: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VIDEOEDITLib.Tests
{
    using System;
    using System.IO;


    /// <summary>
    /// The test data: a 2 s AVI of 32 x 24 at 5 frames a second with an audio stream, and a
    /// 1.5 s WAV, both made by ffmpeg; and a new empty folder for a test's own files.
    /// </summary>
    internal static class Media
    {
        public static readonly string Clip = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "clip.avi");
        public static readonly string Tone = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "tone.wav");

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "videoedit-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string Printed(Action action)
        {
            TextWriter before = Console.Out;
            var printed = new StringWriter();
            Console.SetOut(printed);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(before);
            }
            return printed.ToString();
        }
    }
}
