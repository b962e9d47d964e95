/*
 * Checks that calls the control refuses report it through the result, as false, zero, an empty
 * string or null, and leave no file behind. The inputs are missing or malformed files, time spans
 * that do not run forward, tracks with nothing on them, frame times outside a clip, indexes out of
 * range, and saving an empty timeline or into a missing folder. Each test builds its own VideoEdit
 * and writes only into the folder made for its instance.
 */
namespace VIDEOEDITLib.Tests
{
    using System.IO;
    using Xunit;


    /// <summary>
    /// The control reports an ordinary failure through its result, never by throwing: these are
    /// the failures that the jobs rest on.
    /// </summary>
    public class ErrorPathTests
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test gets its own fresh
        /// folder under the system temp path.
        /// </summary>
        private readonly string folder = Media.NewFolder();

        [Fact]
        public void MissingOrUnreadableFilesAreRefused()
        {
            VideoEdit editor = new VideoEdit();
            string missing = Path.Combine(folder, "missing.avi");
            string text = Path.Combine(folder, "notes.txt");
            // The text starts with RIFF and is still refused, so a matching first word alone does
            // not make a media file.
            File.WriteAllText(text, "RIFF is not enough");
            Assert.False(editor.IsFileExisting(missing));
            Assert.False(editor.InfoLoadMedia(text));
            Assert.Equal(0, editor.GetFileDuration(missing));

            Assert.False(editor.AddVideo(missing, 0, 1, 0));
            Assert.False(editor.MultiTrackAddFirstVideo(1, missing, 0, 1, 0, 255));
            Assert.False(editor.OverlayAddImage(missing, 0, 0, 0, 0, 0, 0, 1, false));
            Assert.False(editor.SubTitleLoadFile(missing));
            Assert.False(editor.SubTitleLoadFile(text));
            // At this point the folder holds only notes.txt, so a folder with no .rpr file is
            // refused as well as a folder that does not exist.
            Assert.False(editor.RMLoadProfiles(folder));
            Assert.False(editor.RMLoadProfiles(missing));

            // The 2 s clip gives the pan-zoom call a track to attach to; the duration check after
            // it shows that the refused effect changed nothing.
            editor.AddVideo(Media.Clip, 0, 2, 0);
            Assert.False(editor.AddPanZoomEffect(0, missing, 0, 1, 0, 1, 0, 1, 0, 1, 0, 1, false));
            Assert.Equal(2, editor.GetTotalDuration());
        }

        [Fact]
        public void SpansThatDoNotRunForwardAreRefused()
        {
            VideoEdit editor = new VideoEdit();
            // The three spans are start equal to stop (1 to 1, then 2 to 2) and stop before start
            // (1 to 0); none is added, so the duration stays 0.
            Assert.False(editor.AddVideo(Media.Clip, 1, 1, 0));
            Assert.False(editor.AddColorSource(0, 2, 2));
            Assert.False(editor.MultiTrackAddFirstVideo(1, Media.Clip, 1, 0, 0, 255));
            Assert.Equal(0, editor.GetTotalDuration());
        }

        [Fact]
        public void TransitionsOverlapOnlyTheClipBefore()
        {
            VideoEdit editor = new VideoEdit();
            Assert.True(editor.AddAudioWithTran(Media.Tone, 0, 1, 0.5));
            Assert.True(editor.AddAudioWithTran(Media.Tone, 0, 1.5, 3));
            // Worked: the first 1 s clip has nothing before it, so its 0.5 s transition overlaps
            // nothing; the second clip's 3 s transition is cut to the 1 s clip before it, giving 1
            // + 1.5 − 1 = 1.5.
            Assert.Equal(1.5, editor.GetTotalDuration(), 6);
        }

        [Fact]
        public void AnEmptyTimelineOrAMissingFolderIsNotSaved()
        {
            VideoEdit editor = new VideoEdit();
            string saved = Path.Combine(folder, "out.avi");
            Assert.False(editor.Preview());
            Assert.False(editor.Save(saved));
            Assert.False(editor.Save2Wave(saved, 2, 44100, 16));

            editor.AddVideo(Media.Clip, 0, 2, 0);
            // InitControl empties the timeline again, so the MP3 save has nothing to write and
            // creates no file.
            editor.InitControl();
            Assert.False(editor.Save2MP3(saved, 44100, 128));
            Assert.False(File.Exists(saved));

            editor.AddAudio(Media.Tone, 0, 1);
            // The parent folder does not exist, so this save fails; the M4A save then writes into
            // an existing folder and succeeds even though the name ends in .avi.
            Assert.False(editor.Save2WMA(Path.Combine(folder, "missing", "out.wma")));
            Assert.True(editor.Save2M4a(saved, 96000, 16000, 100));
        }

        [Fact]
        public void TracksWithoutClipsTakeNothing()
        {
            VideoEdit editor = new VideoEdit();
            // Track 1 has no first clip yet, so the Next calls and the mixing effect on the empty
            // track 0 have nothing to follow or act on.
            Assert.False(editor.MultiTrackAddNextVideo(1, Media.Clip, 0, 1, 0, 255));
            Assert.False(editor.MultiTrackAddNextAudio(1, Media.Tone, 0, 1));
            Assert.False(editor.AddVideoMixingEffect(0, 0, 1));

            editor.AddVideo(Media.Clip, 0, 2, 0);
            // Only track 0 holds a clip, and it holds no audio, so an effect on track 1 and a
            // volume change on track 0 are refused; track 0 takes the effect even with all four
            // parameter strings empty.
            Assert.False(editor.AddEffect(1, 1, 0, 1, "", "", "", ""));
            Assert.False(editor.AdjustAudioVolume(0, 0, 1, 1, 0));
            Assert.True(editor.AddEffect(0, 1, 0, 1, "", "", "", ""));
        }

        [Fact]
        public void FramesOutsideAVideoAreNotCaptured()
        {
            VideoEdit editor = new VideoEdit();
            string image = Path.Combine(folder, "frame.bmp");
            // The WAV has no video stream, and 2.5 s lies past the end of the 2 s clip; below, a
            // time of -1 or a missing file gives a zero handle, and the Picture forms give null.
            Assert.False(editor.GetFrame(Media.Tone, 0, image, 0));
            Assert.False(editor.GetFrameBySize(Media.Clip, 2.5, image, 8, 8, 0));
            Assert.False(File.Exists(image));
            Assert.Equal(0, editor.GetFrame2HBitmap(Media.Clip, -1));
            Assert.Equal(0, editor.GetFrameBySize2HBitmap(Path.Combine(folder, "missing.avi"), 0, 8, 8));
            Assert.Null(editor.GetFrame2Picture(Media.Tone, 0));
            Assert.Null(editor.GetFrameBySize2Picture(Media.Clip, 3, 8, 8));
        }

        [Fact]
        public void IndexesOutOfRangeAndUnknownProfilesGiveNothing()
        {
            VideoEdit editor = new VideoEdit();
            // One empty .rpr file makes a one-entry list, so index 1 is already past its end.
            File.WriteAllText(Path.Combine(folder, "only.rpr"), "");
            editor.RMLoadProfiles(folder);
            Assert.Equal("", editor.RMProfileName(1));
            Assert.Equal("", editor.RMProfileName(-1));
            editor.DecoderAdd2WhiteList("LAV Video");
            Assert.Equal("", editor.GetThirdPartyDecoderName(1));
            // No preview has run, so the graph has no filters and index 0 is out of range.
            Assert.Equal("", editor.GetCurGraphFilterName(0));

            WMVProfiles profiles = new WMVProfiles();
            Assert.Equal(-1, profiles.FindWMVProfile("No such profile"));
            Assert.Equal("", profiles.FindWMVProfileName(-1));
            Assert.Equal("", profiles.FindWMVProfileDesc(short.MaxValue));
            Assert.False(profiles.IsAudioOnly(short.MaxValue));
        }
    }
}
