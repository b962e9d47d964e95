/*
 * Stands in for the editing control by keeping its calls in a State object. Clips go onto sorted
 * video and audio tracks, each placed at the end of its track less any transition overlap.
 * Effects, overlay settings and subtitle settings are kept as text. Nothing is rendered or
 * decoded: Preview and Export build a filter list from the distinct clip files, and Export writes
 * the whole state as text lines, led by the format and a trial line. A captured frame is a black
 * BMP or a counter used as a bitmap handle, and the playback position comes from a stopwatch.
 */
namespace VideoEditStub
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using VIDEOEDITLib;
    using static System.FormattableString;


    /// <summary>
    /// Plain stand-in for the native video-editing control, which no machine here has. It keeps
    /// the timeline, effects, overlays and subtitles that it is given, and renders, encodes and
    /// decodes nothing: a Save writes, as text, what it would render. It accepts no serial, so
    /// it stays in trial mode and every saved file says so.
    /// </summary>
    public class VideoEditStub : _DVideoEdit
    {
        private const string TrialLine = "trial: unregistered control, the output is marked as a trial";

        private static int lastBitmapHandle;

        private State state = new State();

        public void AboutBox()
        {
            Console.WriteLine("VideoEdit stand-in (stubs/): keeps the timeline, renders, encodes and decodes nothing");
        }

        public void InitControl()
        {
            state = new State();
        }

        public void InitSingleServerLicense(string strSerialNo)
        {
            // The stand-in accepts no serial: the control stays in trial mode.
        }

        public void ResizeControl(short iWidth, short iHeight)
        {
            state.Width = iWidth;
            state.Height = iHeight;
        }

        // Probe a media file

        public bool IsFileExisting(string strFile)
        {
            return File.Exists(strFile);
        }

        public bool InfoLoadMedia(string strFileName)
        {
            return MediaInfo.Read(strFileName) != null;
        }

        public double GetFileDuration(string strFileName)
        {
            return Probe(strFileName).Duration;
        }

        public short GetFileWidth(string strFileName)
        {
            return (short) Probe(strFileName).Width;
        }

        public short GetFileHeight(string strFileName)
        {
            return (short) Probe(strFileName).Height;
        }

        public double GetFileFrameRate(string strFileName)
        {
            return Probe(strFileName).FrameRate;
        }

        public bool GetAudioStream(string strFileName)
        {
            return Probe(strFileName).HasAudio;
        }

        // Build a timeline, and compose tracks; the main tracks are track 0

        public bool AddVideo(string strFile, double iVideoStart, double iVideoStop, short iStretchMode)
        {
            return Append(state.Video, 0, strFile, iVideoStart, iVideoStop, 0, Invariant($"stretch={iStretchMode}"));
        }

        public bool AddVideoWithTran(string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iInsertTranID, double iTranDuration)
        {
            return Append(state.Video, 0, strFile, iVideoStart, iVideoStop, iTranDuration, Invariant($"stretch={iStretchMode} transition={iInsertTranID} duration={iTranDuration}"));
        }

        public bool AddAudio(string strFile, double iAudioStart, double iAudioStop)
        {
            return Append(state.Audio, 0, strFile, iAudioStart, iAudioStop, 0, "");
        }

        public bool AddAudioWithTran(string strFile, double iAudioStart, double iAudioStop, double iTranDuration)
        {
            return Append(state.Audio, 0, strFile, iAudioStart, iAudioStop, iTranDuration, Invariant($"transition duration={iTranDuration}"));
        }

        public bool AddColorSource(uint clrColor, double iStart, double iStop)
        {
            return iStop > iStart && Append(state.Video, 0, null, iStart, iStop, 0, Invariant($"color=0x{clrColor:X6}"));
        }

        public bool MultiTrackAddFirstVideo(short iTrackIndex, string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iAlphaValue)
        {
            return StartTrack(state.Video, iTrackIndex, strFile, iVideoStart, iVideoStop) && MultiTrackAddNextVideo(iTrackIndex, strFile, iVideoStart, iVideoStop, iStretchMode, iAlphaValue);
        }

        public bool MultiTrackAddNextVideo(short iTrackIndex, string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iAlphaValue)
        {
            return state.Video.ContainsKey(iTrackIndex) && Append(state.Video, iTrackIndex, strFile, iVideoStart, iVideoStop, 0, Invariant($"stretch={iStretchMode} alpha={iAlphaValue}"));
        }

        public bool MultiTrackAddFirstAudio(short iAudioTrack, string strFile, double iAudioStart, double iAudioStop)
        {
            return StartTrack(state.Audio, iAudioTrack, strFile, iAudioStart, iAudioStop) && MultiTrackAddNextAudio(iAudioTrack, strFile, iAudioStart, iAudioStop);
        }

        public bool MultiTrackAddNextAudio(short iAudioTrack, string strFile, double iAudioStart, double iAudioStop)
        {
            return state.Audio.ContainsKey(iAudioTrack) && Append(state.Audio, iAudioTrack, strFile, iAudioStart, iAudioStop, 0, "");
        }

        public double GetTotalDuration()
        {
            return state.Tracks.Select(track => track.End).DefaultIfEmpty(0).Max();
        }

        // Effects

        public bool AddVideoMixingEffect(short iVideoTrack, double iStartTime, double iStopTime)
        {
            return AddEffect(state.Video, iVideoTrack, Invariant($"mixing start={iStartTime} stop={iStopTime}"));
        }

        public bool AddPicInPicEffect(short iVideoTrack, double iStartTime, double iStopTime, int iOffsetX, int iOffsetY, int iWidth, int iHeight)
        {
            return AddEffect(state.Video, iVideoTrack, Invariant($"picture-in-picture start={iStartTime} stop={iStopTime} x={iOffsetX} y={iOffsetY} width={iWidth} height={iHeight}"));
        }

        public bool AddKeyTransparentEffect(short iVideoTrack, double iStartTime, double iStopTime, uint clrTranColor)
        {
            return AddEffect(state.Video, iVideoTrack, Invariant($"key-transparent start={iStartTime} stop={iStopTime} color=0x{clrTranColor:X6}"));
        }

        public bool AddEffect(short iVideoTrack, int iEffectID, double iStart, double iStop, string strParam1, string strParam2, string strParam3, string strParam4)
        {
            return AddEffect(state.Video, iVideoTrack, Invariant($"effect={iEffectID} start={iStart} stop={iStop} params=\"{strParam1}\",\"{strParam2}\",\"{strParam3}\",\"{strParam4}\""));
        }

        public bool AddPanZoomEffect(short iVideoTrack, string strImageFile, double iStart, double iStop, double iSrcX1, double iSrcX2, double iSrcY1, double iSrcY2, double iDstX1, double iDstX2, double iDstY1, double iDstY2, bool bPortraitAspectRatio)
        {
            return File.Exists(strImageFile) && AddEffect(state.Video, iVideoTrack, Invariant($"pan-zoom image={strImageFile} start={iStart} stop={iStop} source={iSrcX1},{iSrcX2},{iSrcY1},{iSrcY2} destination={iDstX1},{iDstX2},{iDstY1},{iDstY2} portrait={bPortraitAspectRatio}"));
        }

        public bool AdjustAudioVolume(short iAudioTrack, double iStartTime, double iStopTime, double iVolumeStart, double iVolumeStop)
        {
            return AddEffect(state.Audio, iAudioTrack, Invariant($"volume start={iStartTime} stop={iStopTime} from={iVolumeStart} to={iVolumeStop}"));
        }

        public void AudioPitchChangeKey(short iKey)
        {
            state.PitchKey = iKey;
        }

        // Overlay text and images

        public void OverlaySetState(short iType)
        {
            state.OverlayState = iType;
        }

        public void OverlaySetFont(string strFontName, short iFontSize, short iStyle)
        {
            state.OverlayFont = Invariant($"{strFontName},{iFontSize},{iStyle}");
        }

        public void OverlaySetTextColor(short iRed, short iGreen, short iBlue, short iAlpha)
        {
            state.OverlayColor = Rgba(iRed, iGreen, iBlue, iAlpha);
        }

        public void OverlaySetTextShadow(bool bValue)
        {
            state.OverlayShadow = bValue;
        }

        public void OverlaySetSpeed(short iPixelPerFrame)
        {
            state.OverlaySpeed = iPixelPerFrame;
        }

        public void OverlaySetTextScrollDir(short iType)
        {
            state.OverlayScroll = iType;
        }

        public void OverlaySetTextBgColor(short iRed, short iGreen, short iBlue, short iAlpha)
        {
            state.OverlayBgColor = Rgba(iRed, iGreen, iBlue, iAlpha);
        }

        public bool OverlayAddText(string strText, int iXPos, int iYPos, double iStartTime, double iEndTime, bool bFade)
        {
            state.Overlays.Add(Invariant($"overlay text=\"{strText}\" x={iXPos} y={iYPos} start={iStartTime} end={iEndTime} fade={bFade} {OverlayStyle()}"));
            return true;
        }

        public bool OverlayAddImage(string strImage, int iXPos, int iYPos, short iTranR, short iTranG, short iTranB, double iStartTime, double iEndTime, bool bFade)
        {
            if (!File.Exists(strImage))
                return false;
            state.Overlays.Add(Invariant($"overlay image={strImage} x={iXPos} y={iYPos} transparent={iTranR},{iTranG},{iTranB} start={iStartTime} end={iEndTime} fade={bFade} {OverlayStyle()}"));
            return true;
        }

        public void OverlayDelAll()
        {
            state.Overlays.Clear();
        }

        // Subtitles

        public void SubTitleSetFont(string strFontName, short iFontSize, MYFONTWEIGHT iFontWeight, bool bItalic, bool bUnderline, int iCharSet)
        {
            state.SubTitleFont = Invariant($"{strFontName},{iFontSize},{iFontWeight} italic={bItalic} underline={bUnderline} charset={iCharSet}");
        }

        public void SubTitleSetTextColor(short iRed, short iGreen, short iBlue, short iAlpha)
        {
            state.SubTitleColor = Rgba(iRed, iGreen, iBlue, iAlpha);
        }

        public void SubTitleSetTopPos(short iTopPos)
        {
            state.SubTitleTop = iTopPos;
        }

        public void SubTitleSetBgColor(short iRed, short iGreen, short iBlue, short iAlpha)
        {
            state.SubTitleBgColor = Rgba(iRed, iGreen, iBlue, iAlpha);
        }

        public void SubTitleSetBg(bool bEnable)
        {
            state.SubTitleBg = bEnable;
        }

        public void SubTitleSetShadow(bool bEnable)
        {
            state.SubTitleShadow = bEnable;
        }

        public void SubTitleSetShadowColor(short iRed, short iGreen, short iBlue, short iAlpha)
        {
            state.SubTitleShadowColor = Rgba(iRed, iGreen, iBlue, iAlpha);
        }

        public bool SubTitleLoadFile(string strSubTitleFile)
        {
            List<SubTitle> entries = SubTitle.Load(strSubTitleFile);
            if (entries == null || entries.Count == 0)
                return false;
            state.SubTitles = entries;
            return true;
        }

        // Make an SRT file

        public void SRTMakerAddSubTitle(double iStartTime, double iStopTime, string strText)
        {
            state.SrtMaker.Add(new SubTitle { Start = iStartTime, Stop = iStopTime, Text = strText });
        }

        public void SRTMakerSave(string strSRTFile)
        {
            try
            {
                File.WriteAllText(strSRTFile, SubTitle.Format(state.SrtMaker));
            }
            catch (Exception)
            {
            }
        }

        public void SRTMakerClear()
        {
            state.SrtMaker.Clear();
        }

        // Preview and play

        public bool NoUIVideoWndCaption(string strCaption)
        {
            state.Caption = strCaption;
            return true;
        }

        public bool NoUISetVideoWndPos(int iLeft, int iTop, int iWidth, int iHeight)
        {
            state.Left = iLeft;
            state.Top = iTop;
            state.Width = iWidth;
            state.Height = iHeight;
            return true;
        }

        public bool NoUISetVideoWndStyle(short iStyle)
        {
            state.Style = iStyle;
            return true;
        }

        public void NoUIPreviewWhenConvert(bool bShowVideoWnd)
        {
            state.PreviewWhenConvert = bShowVideoWnd;
        }

        public bool Preview()
        {
            if (IsEmpty())
                return false;
            BuildGraph();
            Console.WriteLine(PreviewLine());
            return true;
        }

        public void Play()
        {
            // Only starts the stopwatch. GetPos adds the elapsed time to Position and caps the sum
            // at the total duration.
            state.Clock.Start();
        }

        public void Pause()
        {
            state.Position = GetPos();
            state.Clock.Reset();
        }

        public void Stop()
        {
            state.Position = 0;
            state.Clock.Reset();
        }

        public void SetPos(double fPos)
        {
            state.Position = Math.Max(0, Math.Min(fPos, GetTotalDuration()));
            if (state.Clock.IsRunning)
                state.Clock.Restart();
        }

        public double GetPos()
        {
            return Math.Min(state.Position + state.Clock.Elapsed.TotalSeconds, GetTotalDuration());
        }

        // Export

        public bool Save(string strFileName)
        {
            // The format is taken only from the extension, upper-cased: "out.mp4" gives
            // "format=MP4". The file written is still text, whatever the extension.
            return Export(strFileName, "format=" + Path.GetExtension(strFileName ?? "").TrimStart('.').ToUpperInvariant());
        }

        public bool Save2WMA(string strFileName)
        {
            return Export(strFileName, "format=WMA");
        }

        public bool Save2Wave(string strOutputFile, short iChannels, int iSamplesPerSec, short iBitsPerSample)
        {
            return Export(strOutputFile, Invariant($"format=WAVE channels={iChannels} samplespersec={iSamplesPerSec} bitspersample={iBitsPerSample}"));
        }

        public bool Save2MP3(string strOutputFile, int iMP3SampleRate, short iMP3BitRate)
        {
            return Export(strOutputFile, Invariant($"format=MP3 samplerate={iMP3SampleRate} bitrate={iMP3BitRate}"));
        }

        public bool Save2M4a(string strOutputFile, int iBitrate, int iBandWidth, short iQuality)
        {
            return Export(strOutputFile, Invariant($"format=M4A bitrate={iBitrate} bandwidth={iBandWidth} quality={iQuality}"));
        }

        public void Cancel()
        {
            // A Save of the stand-in ends at once: there is nothing to stop.
        }

        // Capture frames

        public bool GetFrame(string strInputFile, double iSecond, string strImageFile, short iOutputFileType)
        {
            return GetFrameBySize(strInputFile, iSecond, strImageFile, 0, 0, iOutputFileType);
        }

        public bool GetFrameBySize(string strInputFile, double iSecond, string strImageFile, int iWidth, int iHeight, short iOutputFileType)
        {
            // iOutputFileType is not used. The image written is always a black 24-bit BMP,
            // whatever type is asked for.
            return FrameSize(strInputFile, iSecond, ref iWidth, ref iHeight) && WriteBlankBitmap(strImageFile, iWidth, iHeight);
        }

        public int GetFrame2HBitmap(string strInputFile, double iSecond)
        {
            return GetFrameBySize2HBitmap(strInputFile, iSecond, 0, 0);
        }

        public int GetFrameBySize2HBitmap(string strInputFile, double iSecond, int iWidth, int iHeight)
        {
            // The returned value is a process-wide counter and no real bitmap; 0 means the frame
            // could not be sized.
            return FrameSize(strInputFile, iSecond, ref iWidth, ref iHeight) ? Interlocked.Increment(ref lastBitmapHandle) : 0;
        }

        public stdole.StdPicture GetFrame2Picture(string strInputFile, double iSecond)
        {
            return GetFrameBySize2Picture(strInputFile, iSecond, 0, 0);
        }

        public stdole.StdPicture GetFrameBySize2Picture(string strInputFile, double iSecond, int iWidth, int iHeight)
        {
            if (!FrameSize(strInputFile, iSecond, ref iWidth, ref iHeight))
                return null;
            return new StubPicture(Interlocked.Increment(ref lastBitmapHandle), iWidth, iHeight);
        }

        public void ReleasePictureBox(stdole.StdPicture pic)
        {
            var picture = pic as StubPicture;
            if (picture != null)
                picture.Handle = 0;
        }

        // RealMedia profiles

        public bool RMLoadProfiles(string strPathofRMdll)
        {
            try
            {
                state.RMProfiles = Directory.GetFiles(strPathofRMdll, "*.rpr").Select(Path.GetFileNameWithoutExtension).OrderBy(name => name, StringComparer.Ordinal).ToList();
            }
            catch (Exception)
            {
                state.RMProfiles = new List<string>();
            }
            return state.RMProfiles.Count > 0;
        }

        public short RMProfilesCount()
        {
            return (short) state.RMProfiles.Count;
        }

        public string RMProfileName(short iProfileIndex)
        {
            return Item(state.RMProfiles, iProfileIndex);
        }

        // Decoders and the graph

        public void DecoderAdd2BlackList(string strDecoderName)
        {
            state.BlackList.Add(strDecoderName);
        }

        public void DecoderAdd2WhiteList(string strDecoderName)
        {
            state.WhiteList.Add(strDecoderName);
        }

        public void DecoderClearBlackList()
        {
            state.BlackList.Clear();
        }

        public void DecoderClearWhiteList()
        {
            state.WhiteList.Clear();
        }

        public short GetThirdPartyDecoderCount()
        {
            return (short) ThirdPartyDecoders().Count;
        }

        public string GetThirdPartyDecoderName(short iIndex)
        {
            return Item(ThirdPartyDecoders(), iIndex);
        }

        public short GetCurGraphFiltersCount()
        {
            return (short) state.Graph.Count;
        }

        public string GetCurGraphFilterName(short iIndex)
        {
            return Item(state.Graph, iIndex);
        }

        // Helpers

        /// <summary>The file's headers, all zero when the stand-in cannot read it.</summary>
        private static MediaInfo Probe(string file)
        {
            return MediaInfo.Read(file) ?? new MediaInfo();
        }

        private static bool Usable(string file, double start, double stop)
        {
            return File.Exists(file) && stop > start;
        }

        private static bool StartTrack(SortedDictionary<short, Track> tracks, short index, string file, double start, double stop)
        {
            if (!Usable(file, start, stop))
                return false;
            tracks[index] = new Track();
            return true;
        }

        /// <summary>
        /// Puts a clip at the end of the track, less the overlap of its transition with the clip
        /// before, if any. A color source has no file.
        /// </summary>
        private static bool Append(SortedDictionary<short, Track> tracks, short index, string file, double start, double stop, double overlap, string detail)
        {
            if (file != null && !Usable(file, start, stop))
                return false;
            Track track;
            if (!tracks.TryGetValue(index, out track))
                tracks[index] = track = new Track();
            double at = Math.Max(0, track.End - overlap);
            track.Clips.Add(new Clip { File = file, Start = start, Stop = stop, At = at, Detail = detail });
            return true;
        }

        private static bool AddEffect(SortedDictionary<short, Track> tracks, short index, string effect)
        {
            Track track;
            if (!tracks.TryGetValue(index, out track) || track.Clips.Count == 0)
                return false;
            track.Effects.Add(effect);
            return true;
        }

        private static string Rgba(short red, short green, short blue, short alpha)
        {
            return Invariant($"{red},{green},{blue},{alpha}");
        }

        private static string Item(IList<string> list, short index)
        {
            return index >= 0 && index < list.Count ? list[index] : "";
        }

        private string OverlayStyle()
        {
            return Invariant($"state={state.OverlayState} font={state.OverlayFont} color={state.OverlayColor} shadow={state.OverlayShadow} speed={state.OverlaySpeed} scroll={state.OverlayScroll} background={state.OverlayBgColor}");
        }

        private List<string> ThirdPartyDecoders()
        {
            return state.WhiteList.Where(name => !state.BlackList.Contains(name)).Distinct().ToList();
        }

        private bool IsEmpty()
        {
            return state.Tracks.All(track => track.Clips.Count == 0);
        }

        private void BuildGraph()
        {
            state.Graph = state.Tracks.SelectMany(track => track.Clips).Where(clip => clip.File != null).Select(clip => clip.File).Distinct().ToList();
        }

        private string PreviewLine()
        {
            return Invariant($"preview caption=\"{state.Caption}\" left={state.Left} top={state.Top} width={state.Width} height={state.Height} style={state.Style} duration={GetTotalDuration()}");
        }

        private bool Export(string file, string format)
        {
            try
            {
                if (IsEmpty() || !Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(file))))
                    return false;
                BuildGraph();
                if (state.PreviewWhenConvert)
                    Console.WriteLine(PreviewLine());

                var text = new StringBuilder().AppendLine(format).AppendLine(TrialLine);
                AppendTracks(text, "video", state.Video);
                AppendTracks(text, "audio", state.Audio);
                if (state.PitchKey != 0)
                    text.AppendLine(Invariant($"audio pitch key={state.PitchKey}"));
                foreach (string overlay in state.Overlays)
                    text.AppendLine(overlay);
                foreach (SubTitle entry in state.SubTitles)
                    text.AppendLine(Invariant($"subtitle {SubTitle.Time(entry.Start)} --> {SubTitle.Time(entry.Stop)} text=\"{entry.Text.Replace("\n", "\\n")}\" font={state.SubTitleFont} color={state.SubTitleColor} top={state.SubTitleTop} background={state.SubTitleBg} backgroundcolor={state.SubTitleBgColor} shadow={state.SubTitleShadow} shadowcolor={state.SubTitleShadowColor}"));
                File.WriteAllText(file, text.ToString());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static void AppendTracks(StringBuilder text, string kind, SortedDictionary<short, Track> tracks)
        {
            foreach (var track in tracks)
            {
                foreach (Clip clip in track.Value.Clips)
                    text.AppendLine(Invariant($"{kind} track={track.Key} at={clip.At} source={clip.File ?? "color"} start={clip.Start} stop={clip.Stop} {clip.Detail}").TrimEnd());
                foreach (string effect in track.Value.Effects)
                    text.AppendLine(Invariant($"{kind} effect track={track.Key} {effect}"));
            }
        }

        /// <summary>
        /// The size of the frame at the second: the video's own, unless a size is asked for;
        /// false when the file is no video that the stand-in reads or the second is past its end.
        /// </summary>
        private static bool FrameSize(string file, double second, ref int width, ref int height)
        {
            MediaInfo info = MediaInfo.Read(file);
            if (info == null || info.Width <= 0 || info.Height <= 0 || second < 0 || second > info.Duration)
                return false;
            if (width <= 0 || height <= 0)
            {
                width = info.Width;
                height = info.Height;
            }
            return true;
        }

        /// <summary>Writes a black 24-bit BMP file of that size.</summary>
        private static bool WriteBlankBitmap(string file, int width, int height)
        {
            int stride = (width * 3 + 3) & ~3;
            try
            {
                using (var writer = new BinaryWriter(File.Create(file)))
                {
                    writer.Write(Encoding.ASCII.GetBytes("BM"));
                    writer.Write(54 + stride * height);
                    writer.Write(0);
                    writer.Write(54);
                    writer.Write(40);
                    writer.Write(width);
                    writer.Write(height);
                    writer.Write((short) 1);
                    writer.Write((short) 24);
                    writer.Write(0);
                    writer.Write(stride * height);
                    writer.Write(new byte[16]);
                    writer.Write(new byte[stride * height]);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private sealed class Clip
        {
            public string File;
            public double Start, Stop, At;
            public string Detail;

            public double End { get { return At + Stop - Start; } }
        }

        private sealed class Track
        {
            public readonly List<Clip> Clips = new List<Clip>();
            public readonly List<string> Effects = new List<string>();

            public double End { get { return Clips.Select(clip => clip.End).DefaultIfEmpty(0).Max(); } }
        }

        /// <summary>Everything set since activation or the last InitControl.</summary>
        private sealed class State
        {
            public readonly SortedDictionary<short, Track> Video = new SortedDictionary<short, Track>();
            public readonly SortedDictionary<short, Track> Audio = new SortedDictionary<short, Track>();

            public IEnumerable<Track> Tracks { get { return Video.Values.Concat(Audio.Values); } }

            public short PitchKey;

            public short OverlayState, OverlaySpeed, OverlayScroll;
            public string OverlayFont = "", OverlayColor = "", OverlayBgColor = "";
            public bool OverlayShadow;
            public readonly List<string> Overlays = new List<string>();

            public string SubTitleFont = "", SubTitleColor = "", SubTitleBgColor = "", SubTitleShadowColor = "";
            public short SubTitleTop;
            public bool SubTitleBg, SubTitleShadow;
            public List<SubTitle> SubTitles = new List<SubTitle>();
            public readonly List<SubTitle> SrtMaker = new List<SubTitle>();

            public string Caption = "";
            public int Left, Top, Width, Height;
            public short Style;
            public bool PreviewWhenConvert;
            public double Position;
            public readonly Stopwatch Clock = new Stopwatch();

            public List<string> RMProfiles = new List<string>();
            public readonly List<string> WhiteList = new List<string>();
            public readonly List<string> BlackList = new List<string>();
            public List<string> Graph = new List<string>();
        }
    }
}
