/*
 * Reads and writes SRT entries. Load keeps only blocks whose line matches the time pattern and
 * joins the non-blank lines after it with newlines. Format numbers the entries from 1, with CRLF
 * line ends. Time rounds to whole milliseconds.
 */
namespace VideoEditStub
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;


    /// <summary>
    /// One subtitle of an SRT file, as the stand-in reads and writes it: a number, a line with
    /// hh:mm:ss,mmm --&gt; hh:mm:ss,mmm, then the text, and a blank line.
    /// </summary>
    internal sealed class SubTitle
    {
        private static readonly Regex TimeLine = new Regex(@"^(\d+):(\d\d):(\d\d)[,.](\d{3})\s*-->\s*(\d+):(\d\d):(\d\d)[,.](\d{3})");

        public double Start;
        public double Stop;
        public string Text;

        /// <summary>The entries of the SRT file, or null when it cannot be read.</summary>
        public static List<SubTitle> Load(string file)
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(file);
            }
            catch (Exception)
            {
                return null;
            }

            var entries = new List<SubTitle>();
            for (int i = 0; i < lines.Length; i++)
            {
                Match time = TimeLine.Match(lines[i].Trim());
                if (!time.Success)
                    continue;
                var text = new List<string>();
                while (i + 1 < lines.Length && lines[i + 1].Trim().Length > 0)
                    text.Add(lines[++i].Trim());
                entries.Add(new SubTitle { Start = Seconds(time, 1), Stop = Seconds(time, 5), Text = string.Join("\n", text) });
            }
            return entries;
        }

        public static string Format(IList<SubTitle> entries)
        {
            var srt = new StringBuilder();
            for (int i = 0; i < entries.Count; i++)
                srt.Append(i + 1).Append("\r\n")
                   .Append(Time(entries[i].Start)).Append(" --> ").Append(Time(entries[i].Stop)).Append("\r\n")
                   .Append(entries[i].Text).Append("\r\n\r\n");
            return srt.ToString();
        }

        public static string Time(double seconds)
        {
            long ms = (long) Math.Round(seconds * 1000);
            return string.Format(CultureInfo.InvariantCulture, "{0:00}:{1:00}:{2:00},{3:000}", ms / 3600000, ms / 60000 % 60, ms / 1000 % 60, ms % 1000);
        }

        private static double Seconds(Match time, int group)
        {
            Func<int, int> part = k => int.Parse(time.Groups[group + k].Value, CultureInfo.InvariantCulture);
            return part(0) * 3600 + part(1) * 60 + part(2) + part(3) / 1000.0;
        }
    }
}
