/*
 * Runs each job of the editing control end to end through its COM interface, as a client program
 * would, and checks what comes back. The results are read from return values, from the text that
 * preview and the about box print to the console, and from the lines of the files that saves
 * write. A saved file starts with a format line and a licensing line, followed by one line for
 * each clip, effect, overlay or subtitle, and most tests read those lines back. Each test makes
 * its own VideoEdit and writes into its own temporary folder.
 */
namespace VIDEOEDITLib.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using Xunit;


    /// <summary>
    /// One test for each job of the control, each creating it as a program does, so that
    /// activation, the interop class and the stand-in are all on its path.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own fresh folder.
        /// </summary>
        private readonly string folder = Media.NewFolder();

        [Fact]
        public void CreateAndSetUpTheControl()
        {
            // Using new on the COM interface creates its coclass, which the next line checks.
            VideoEdit editor = new VideoEdit();
            Assert.IsType<VideoEditClass>(editor);
            Assert.True(editor.AddColorSource(0xFF0000, 0, 2));
            // A second instance starts empty although the first already holds a 2 s color source,
            // so instances do not share a timeline.
            Assert.Equal(0, new VideoEditClass().GetTotalDuration());

            // InitControl resets the timeline to empty.
            editor.InitControl();
            Assert.Equal(0, editor.GetTotalDuration());

            editor.ResizeControl(320, 240);
            editor.AddColorSource(0xFF0000, 0, 2);
            // Preview writes its settings to the console, and the size given to ResizeControl
            // shows up there.
            Assert.Contains("width=320 height=240", Media.Printed(() => editor.Preview()));
            // The about box prints exactly one line.
            Assert.Single(Media.Printed(editor.AboutBox).Trim().Split('\n'));

            editor.InitSingleServerLicense("0000-0000-0000");
            string saved = Path.Combine(folder, "out.avi");
            // The second line of the saved file is checked for trial after InitSingleServerLicense
            // has been called.
            Assert.True(editor.Save(saved));
            Assert.Contains("trial", File.ReadAllLines(saved)[1]);
        }

        [Fact]
        public void ProbeAMediaFile()
        {
            VideoEdit editor = new VideoEdit();
            Assert.True(editor.IsFileExisting(Media.Clip));
            Assert.True(editor.InfoLoadMedia(Media.Clip));
            // Durations and the frame rate are compared to three decimals: the clip is 2 s of 32 x
            // 24 at 5 frames a second, and the WAV is 1.5 s of audio only, whose width reads 0.
            Assert.Equal(2, editor.GetFileDuration(Media.Clip), 3);
            Assert.Equal(32, editor.GetFileWidth(Media.Clip));
            Assert.Equal(24, editor.GetFileHeight(Media.Clip));
            Assert.Equal(5, editor.GetFileFrameRate(Media.Clip), 3);
            Assert.True(editor.GetAudioStream(Media.Clip));

            Assert.Equal(1.5, editor.GetFileDuration(Media.Tone), 3);
            Assert.True(editor.GetAudioStream(Media.Tone));
            Assert.Equal(0, editor.GetFileWidth(Media.Tone));
        }

        [Fact]
        public void BuildATimeline()
        {
            VideoEdit editor = new VideoEdit();
            Assert.True(editor.AddVideo(Media.Clip, 0, 2, 0));
            Assert.True(editor.AddVideoWithTran(Media.Clip, 0, 2, 0, 3, 0.5));
            Assert.True(editor.AddColorSource(0x00FF00, 0, 1));
            Assert.True(editor.AddAudio(Media.Tone, 0, 1.5));
            Assert.True(editor.AddAudioWithTran(Media.Tone, 0.5, 1.5, 0.25));
            // Worked: video runs 2 + 2 − 0.5 + 1 = 4.5 s and audio 1.5 + 1 − 0.25 = 2.25 s; the
            // total is the longer of the two.
            Assert.Equal(4.5, editor.GetTotalDuration(), 6);
        }

        [Fact]
        public void ComposeTracksAndEffects()
        {
            VideoEdit editor = new VideoEdit();
            string still = Path.Combine(folder, "still.bmp");
            // An empty file is enough for the pan-zoom image to be accepted.
            File.WriteAllText(still, "");
            Assert.True(editor.MultiTrackAddFirstVideo(1, Media.Clip, 0, 1, 0, 128));
            // Next places its clip where the track's last clip ends: here at 1 s, and the audio
            // clip at 1.5 s, as the at= values below show.
            Assert.True(editor.MultiTrackAddNextVideo(1, Media.Clip, 0, 2, 0, 255));
            Assert.True(editor.MultiTrackAddFirstAudio(2, Media.Tone, 0, 1.5));
            Assert.True(editor.MultiTrackAddNextAudio(2, Media.Tone, 0, 1));
            Assert.True(editor.AddVideoMixingEffect(1, 0, 3));
            Assert.True(editor.AddPicInPicEffect(1, 0, 1, 10, 20, 160, 120));
            Assert.True(editor.AddKeyTransparentEffect(1, 1, 2, 0x00FF00));
            Assert.True(editor.AddEffect(1, 7, 0.5, 1.5, "a", "b", "", ""));
            Assert.True(editor.AddPanZoomEffect(1, still, 0, 2, 0, 1, 0, 1, 0.2, 0.8, 0.2, 0.8, false));
            Assert.True(editor.AdjustAudioVolume(2, 0, 1, 1.0, 0.5));
            editor.AudioPitchChangeKey(3);
            // Track 1 runs 1 + 2 = 3 s and track 2 runs 1.5 + 1 = 2.5 s, so the total is 3.
            Assert.Equal(3, editor.GetTotalDuration(), 6);

            string saved = Path.Combine(folder, "out.avi");
            Assert.True(editor.Save(saved));
            // Skip(2) passes the format and licensing lines. The rest lists track 1's clips, then
            // its effects in the order added, then track 2's clips and effect, then the pitch
            // line, rather than following call order. Colors print as six hex digits.
            Assert.Equal(new[]
            {
                "video track=1 at=0 source=" + Media.Clip + " start=0 stop=1 stretch=0 alpha=128",
                "video track=1 at=1 source=" + Media.Clip + " start=0 stop=2 stretch=0 alpha=255",
                "video effect track=1 mixing start=0 stop=3",
                "video effect track=1 picture-in-picture start=0 stop=1 x=10 y=20 width=160 height=120",
                "video effect track=1 key-transparent start=1 stop=2 color=0x00FF00",
                "video effect track=1 effect=7 start=0.5 stop=1.5 params=\"a\",\"b\",\"\",\"\"",
                "video effect track=1 pan-zoom image=" + still + " start=0 stop=2 source=0,1,0,1 destination=0.2,0.8,0.2,0.8 portrait=False",
                "audio track=2 at=0 source=" + Media.Tone + " start=0 stop=1.5",
                "audio track=2 at=1.5 source=" + Media.Tone + " start=0 stop=1",
                "audio effect track=2 volume start=0 stop=1 from=1 to=0.5",
                "audio pitch key=3",
            }, File.ReadAllLines(saved).Skip(2));
        }

        [Fact]
        public void OverlayTextAndImages()
        {
            VideoEdit editor = new VideoEdit();
            editor.AddVideo(Media.Clip, 0, 2, 0);
            // The overlay settings in force are copied into each overlay when it is added: the
            // image, added after the font changed to Courier, has the new font and every other
            // earlier setting, while the text keeps Arial.
            editor.OverlaySetState(1);
            editor.OverlaySetFont("Arial", 24, 1);
            editor.OverlaySetTextColor(255, 255, 0, 200);
            editor.OverlaySetTextShadow(true);
            editor.OverlaySetSpeed(2);
            editor.OverlaySetTextScrollDir(3);
            editor.OverlaySetTextBgColor(0, 0, 0, 128);
            Assert.True(editor.OverlayAddText("Hello", 10, 20, 0, 1.5, true));
            editor.OverlaySetFont("Courier", 12, 0);
            // After the position come the transparent color as red, green and blue, then start,
            // end and fade.
            Assert.True(editor.OverlayAddImage(Media.Clip, 5, 6, 0, 255, 0, 1, 2, false));

            string saved = Path.Combine(folder, "out.avi");
            editor.Save(saved);
            string[] overlays = File.ReadAllLines(saved).Where(line => line.StartsWith("overlay")).ToArray();
            Assert.Equal(new[]
            {
                "overlay text=\"Hello\" x=10 y=20 start=0 end=1.5 fade=True state=1 font=Arial,24,1 color=255,255,0,200 shadow=True speed=2 scroll=3 background=0,0,0,128",
                "overlay image=" + Media.Clip + " x=5 y=6 transparent=0,255,0 start=1 end=2 fade=False state=1 font=Courier,12,0 color=255,255,0,200 shadow=True speed=2 scroll=3 background=0,0,0,128",
            }, overlays);

            // OverlayDelAll removes every overlay, so the next save writes no overlay lines.
            editor.OverlayDelAll();
            editor.Save(saved);
            Assert.DoesNotContain(File.ReadAllLines(saved), line => line.StartsWith("overlay"));
        }

        [Fact]
        public void ShowSubtitles()
        {
            VideoEdit editor = new VideoEdit();
            string srt = Path.Combine(folder, "movie.srt");
            // There are two cues, the first with text on two lines; the times of the second run
            // past the end of the 2 s clip and are kept.
            File.WriteAllText(srt, "1\r\n00:00:01,000 --> 00:00:02,500\r\nHello\r\nthere\r\n\r\n2\r\n00:01:00,250 --> 01:00:00,000\r\nBye\r\n");
            editor.SubTitleSetFont("Verdana", 18, MYFONTWEIGHT.FW_BOLD, true, false, 1);
            editor.SubTitleSetTextColor(255, 255, 255, 255);
            editor.SubTitleSetTopPos(200);
            editor.SubTitleSetBgColor(0, 0, 64, 128);
            editor.SubTitleSetBg(true);
            editor.SubTitleSetShadow(true);
            editor.SubTitleSetShadowColor(10, 10, 10, 255);
            Assert.True(editor.SubTitleLoadFile(srt));

            editor.AddVideo(Media.Clip, 0, 2, 0);
            string saved = Path.Combine(folder, "out.avi");
            editor.Save(saved);
            // Every cue carries the same style, which was set before the file was loaded; the two
            // lines of the first cue are joined by a literal backslash-n.
            const string Style = " font=Verdana,18,FW_BOLD italic=True underline=False charset=1 color=255,255,255,255 top=200 background=True backgroundcolor=0,0,64,128 shadow=True shadowcolor=10,10,10,255";
            Assert.Equal(new[]
            {
                "subtitle 00:00:01,000 --> 00:00:02,500 text=\"Hello\\nthere\"" + Style,
                "subtitle 00:01:00,250 --> 01:00:00,000 text=\"Bye\"" + Style,
            }, File.ReadAllLines(saved).Where(line => line.StartsWith("subtitle")));
        }

        [Fact]
        public void MakeAnSrtFile()
        {
            VideoEdit editor = new VideoEdit();
            string srt = Path.Combine(folder, "made.srt");
            editor.SRTMakerAddSubTitle(0, 1.5, "Dropped");
            // SRTMakerClear drops the cue added before it, so numbering starts again at 1 with
            // One.
            editor.SRTMakerClear();
            editor.SRTMakerAddSubTitle(0.5, 1.25, "One");
            editor.SRTMakerAddSubTitle(3661.007, 3662, "Two");
            editor.SRTMakerSave(srt);
            // Worked: 3661.007 s is 1 h, 1 min and 1.007 s, written 01:01:01,007. Each cue ends
            // with a blank line, and every line ends in CRLF.
            Assert.Equal("1\r\n00:00:00,500 --> 00:00:01,250\r\nOne\r\n\r\n2\r\n01:01:01,007 --> 01:01:02,000\r\nTwo\r\n\r\n", File.ReadAllText(srt));
            // The file just made loads back as subtitles.
            Assert.True(editor.SubTitleLoadFile(srt));
        }

        [Fact]
        public void PreviewAndPlay()
        {
            VideoEdit editor = new VideoEdit();
            editor.AddVideo(Media.Clip, 0, 2, 0);
            Assert.True(editor.NoUIVideoWndCaption("Clip"));
            Assert.True(editor.NoUISetVideoWndPos(10, 20, 640, 480));
            Assert.True(editor.NoUISetVideoWndStyle(4));
            string line = "preview caption=\"Clip\" left=10 top=20 width=640 height=480 style=4 duration=2";
            // Preview prints one line with the NoUI caption, position, size and style, and the 2 s
            // duration.
            Assert.Equal(line, Media.Printed(() => Assert.True(editor.Preview())).Trim());

            editor.Play();
            // Playback runs on the clock, so after 100 ms the paused position is at least 0.05 s,
            // and it must not move while paused.
            Thread.Sleep(100);
            editor.Pause();
            double paused = editor.GetPos();
            Assert.InRange(paused, 0.05, 2);
            Thread.Sleep(50);
            Assert.Equal(paused, editor.GetPos());
            // SetPos past the end is clamped to the 2 s duration, and Stop returns to 0.
            editor.SetPos(5);
            Assert.Equal(2, editor.GetPos());
            editor.Stop();
            Assert.Equal(0, editor.GetPos());

            // With preview during conversion turned on, Save prints the same preview line.
            editor.NoUIPreviewWhenConvert(true);
            Assert.Equal(line, Media.Printed(() => editor.Save(Path.Combine(folder, "out.avi"))).Trim());
        }

        [Fact]
        public void Export()
        {
            VideoEdit editor = new VideoEdit();
            editor.AddAudio(Media.Tone, 0, 1.5);
            // Reads only the first line, the format line, of a written file.
            Func<string, string> format = name => File.ReadLines(Path.Combine(folder, name)).First();
            Assert.True(editor.Save(Path.Combine(folder, "a.wmv")));
            Assert.True(editor.Save2WMA(Path.Combine(folder, "a.wma")));
            Assert.True(editor.Save2Wave(Path.Combine(folder, "a.wav"), 2, 44100, 16));
            Assert.True(editor.Save2MP3(Path.Combine(folder, "a.mp3"), 44100, 128));
            Assert.True(editor.Save2M4a(Path.Combine(folder, "a.m4a"), 96000, 16000, 100));
            // Cancel after the saves have returned leaves all five files in place.
            editor.Cancel();
            Assert.Equal("format=WMV", format("a.wmv"));
            Assert.Equal("format=WMA", format("a.wma"));
            Assert.Equal("format=WAVE channels=2 samplespersec=44100 bitspersample=16", format("a.wav"));
            Assert.Equal("format=MP3 samplerate=44100 bitrate=128", format("a.mp3"));
            Assert.Equal("format=M4A bitrate=96000 bandwidth=16000 quality=100", format("a.m4a"));
            // The MP3 file ends with the timeline's one clip, which AddAudio put on track 0.
            Assert.Equal("audio track=0 at=0 source=" + Media.Tone + " start=0 stop=1.5", File.ReadAllLines(Path.Combine(folder, "a.mp3")).Last());
        }

        [Fact]
        public void CaptureFrames()
        {
            VideoEdit editor = new VideoEdit();
            string image = Path.Combine(folder, "frame.bmp");
            // GetFrame keeps the clip's own 32 x 24 size, while GetFrameBySize writes the size
            // asked for; each call overwrites the same file.
            Assert.True(editor.GetFrame(Media.Clip, 1, image, 0));
            Assert.Equal(new[] { 32, 24 }, BitmapSize(image));
            Assert.True(editor.GetFrameBySize(Media.Clip, 2, image, 64, 48, 0));
            Assert.Equal(new[] { 64, 48 }, BitmapSize(image));

            int first = editor.GetFrame2HBitmap(Media.Clip, 0);
            int second = editor.GetFrameBySize2HBitmap(Media.Clip, 0, 8, 8);
            Assert.NotEqual(0, first);
            Assert.NotEqual(0, second);
            // Each call makes a new bitmap, so the two handles differ.
            Assert.NotEqual(first, second);

            stdole.StdPicture picture = editor.GetFrameBySize2Picture(Media.Clip, 1.5, 100, 50);
            Assert.Equal(new[] { 100, 50 }, new[] { picture.Width, picture.Height });
            // GetFrame2Picture keeps the clip's width of 32, while the sized form gives 100 x 50.
            Assert.Equal(32, editor.GetFrame2Picture(Media.Clip, 1.5).Width);
            Assert.NotEqual(0, picture.Handle);
            editor.ReleasePictureBox(picture);
            // ReleasePictureBox sets the picture's handle to 0.
            Assert.Equal(0, picture.Handle);
        }

        [Fact]
        public void ListRealMediaProfiles()
        {
            VideoEdit editor = new VideoEdit();
            foreach (string name in new[] { "Video 512k.rpr", "Audio 64k.rpr", "notes.txt" })
                File.WriteAllText(Path.Combine(folder, name), "");
            // Only the two .rpr files count; notes.txt is skipped.
            Assert.True(editor.RMLoadProfiles(folder));
            Assert.Equal(2, editor.RMProfilesCount());
            // Names drop the .rpr extension and come back sorted by name, Audio before Video, not
            // in the order they were written.
            Assert.Equal("Audio 64k", editor.RMProfileName(0));
            Assert.Equal("Video 512k", editor.RMProfileName(1));
        }

        [Fact]
        public void ChooseDecodersAndReadTheGraph()
        {
            VideoEdit editor = new VideoEdit();
            editor.DecoderAdd2WhiteList("LAV Video");
            editor.DecoderAdd2WhiteList("ffdshow");
            editor.DecoderAdd2WhiteList("LAV Audio");
            editor.DecoderAdd2BlackList("ffdshow");
            // A blacklisted name stays on the whitelist but is not counted, and it counts again
            // once the blacklist is cleared; index 1 skips ffdshow and gives LAV Audio.
            Assert.Equal(2, editor.GetThirdPartyDecoderCount());
            Assert.Equal("LAV Audio", editor.GetThirdPartyDecoderName(1));
            editor.DecoderClearBlackList();
            Assert.Equal(3, editor.GetThirdPartyDecoderCount());
            editor.DecoderClearWhiteList();
            Assert.Equal(0, editor.GetThirdPartyDecoderCount());

            editor.AddVideo(Media.Clip, 0, 1, 0);
            editor.AddVideo(Media.Clip, 1, 2, 0);
            editor.AddAudio(Media.Tone, 0, 1);
            // Graph filters exist only after a preview has built the graph.
            Assert.Equal(0, editor.GetCurGraphFiltersCount());
            Media.Printed(() => editor.Preview());
            Assert.Equal(2, editor.GetCurGraphFiltersCount());
            // Two Clip entries and one Tone give two filters, the second named by the Tone path.
            Assert.Equal(Media.Tone, editor.GetCurGraphFilterName(1));
        }

        [Fact]
        public void LookUpWindowsMediaProfiles()
        {
            WMVProfiles profiles = new WMVProfiles();
            // Using new on the interface creates its coclass, which this line checks.
            Assert.IsType<WMVProfilesClass>(profiles);
            string name = profiles.FindWMVProfileName(2);
            Assert.NotEqual("", name);
            Assert.NotEqual("", profiles.FindWMVProfileDesc(2));
            Assert.Equal(2, profiles.FindWMVProfile(name));
            // The name at index 2 must map back to 2, and indexes 0 and 2 must differ in being
            // audio only.
            Assert.NotEqual(profiles.IsAudioOnly(0), profiles.IsAudioOnly(2));
        }

        private static int[] BitmapSize(string file)
        {
            byte[] header = File.ReadAllBytes(file);
            // Checks the BM signature, then reads width and height as 32-bit integers at offsets
            // 18 and 22, where the bitmap info header keeps them.
            Assert.Equal("BM", System.Text.Encoding.ASCII.GetString(header, 0, 2));
            return new[] { BitConverter.ToInt32(header, 18), BitConverter.ToInt32(header, 22) };
        }
    }
}
