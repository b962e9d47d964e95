/*
 * Reads only the RIFF chunk headers of a WAV or AVI file to fill in the duration, frame rate,
 * picture size and an audio flag. It decodes no samples or frames. Any other container, or a file
 * that cannot be opened or is cut short, gives null.
 */
namespace VideoEditStub
{
    using System;
    using System.IO;
    using System.Text;


    /// <summary>
    /// What the stand-in knows of a media file: it reads the RIFF headers of WAV files (fmt and
    /// data) and of AVI files (avih, and a strh of type auds for audio), and decodes nothing.
    /// </summary>
    internal sealed class MediaInfo
    {
        public double Duration;
        public double FrameRate;
        public int Width;
        public int Height;
        public bool HasAudio;

        /// <summary>The file's headers, or null when it is missing or no WAV or AVI file.</summary>
        public static MediaInfo Read(string file)
        {
            try
            {
                using (var reader = new BinaryReader(File.OpenRead(file)))
                {
                    Stream stream = reader.BaseStream;
                    if (stream.Length < 12 || Tag(reader) != "RIFF")
                        return null;
                    reader.ReadUInt32();
                    string form = Tag(reader);
                    if (form != "WAVE" && form != "AVI ")
                        return null;

                    var info = new MediaInfo();
                    long bytesPerSecond = 0, dataSize = 0, microSecPerFrame = 0, frames = 0;
                    while (stream.Position + 8 <= stream.Length)
                    {
                        string id = Tag(reader);
                        long size = reader.ReadUInt32();
                        long next = stream.Position + size + (size & 1);
                        if (id == "LIST" && Tag(reader) != "movi")
                            continue;
                        if (id == "fmt ")
                        {
                            reader.ReadBytes(8);
                            bytesPerSecond = reader.ReadUInt32();
                            info.HasAudio = true;
                        }
                        else if (id == "data")
                            dataSize = size;
                        else if (id == "avih")
                        {
                            microSecPerFrame = reader.ReadUInt32();
                            reader.ReadBytes(12);
                            frames = reader.ReadUInt32();
                            reader.ReadBytes(12);
                            info.Width = reader.ReadInt32();
                            info.Height = reader.ReadInt32();
                        }
                        else if (id == "strh" && Tag(reader) == "auds")
                            info.HasAudio = true;
                        stream.Position = next;
                    }

                    if (form == "WAVE" && bytesPerSecond > 0)
                        info.Duration = (double) dataSize / bytesPerSecond;
                    if (form == "AVI " && microSecPerFrame > 0)
                    {
                        info.Duration = frames * microSecPerFrame / 1e6;
                        info.FrameRate = 1e6 / microSecPerFrame;
                    }
                    return info;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static string Tag(BinaryReader reader)
        {
            return Encoding.ASCII.GetString(reader.ReadBytes(4));
        }
    }
}
