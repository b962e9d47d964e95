namespace VideoEditExample
{
    using System;
    using System.IO;
    using VIDEOEDITLib;


    /// <summary>
    /// Joins the clips named on the command line, each one whole, and saves the timeline:
    /// Example.exe CLIP [CLIP ...] OUTPUT. A clip with a picture goes on the video track, any
    /// other on the audio track.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Example.exe CLIP [CLIP ...] OUTPUT");
                return 2;
            }

            VideoEdit editor = new VideoEdit();
            editor.InitControl();
            for (int i = 0; i < args.Length - 1; i++)
            {
                string clip = Path.GetFullPath(args[i]);
                double length = editor.GetFileDuration(clip);
                bool added = editor.GetFileWidth(clip) > 0 ? editor.AddVideo(clip, 0, length, 0) : editor.AddAudio(clip, 0, length);
                if (!added)
                    Console.Error.WriteLine("cannot add {0}", args[i]);
            }

            Console.WriteLine("total length: {0} s", editor.GetTotalDuration());
            string output = Path.GetFullPath(args[args.Length - 1]);
            if (!editor.Save(output))
            {
                Console.Error.WriteLine("cannot save {0}", output);
                return 1;
            }
            Console.WriteLine("saved {0}", output);
            return 0;
        }
    }
}
