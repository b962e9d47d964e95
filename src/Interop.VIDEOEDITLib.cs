/*
 * Declares managed bindings through which .NET code drives a COM video-editing control and a
 * companion list of WMV profiles, with no logic of its own. Each call on _DVideoEdit or
 * IWMVProfiles is late-bound: the runtime sends it through IDispatch with the member's DispId and
 * converts arguments and results between managed types and COM variants. VideoEdit and WMVProfiles
 * can be constructed with new because of their CoClass attributes, and the object that comes back
 * answers the dispatch members they inherit. MYFONTWEIGHT only types one argument of
 * SubTitleSetFont. Nothing here checks an argument, so any range or call-order rule is applied by
 * the COM object, not by these declarations.
 */
namespace VIDEOEDITLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Dispatch-only interface: calls are bound by DispId at run time, so each DispId must match
    /// the control's type library. Renaming a method here is harmless, but changing a DispId routes
    /// the call to a different member. The flags mark the type as hidden and dispatchable.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("68F9B425-6EA2-4365-A956-83B5A396EBBF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DVideoEdit
    {
        /// <summary>
        /// Strings in this interface are marshaled as BSTR, so the managed string is copied into a
        /// length-prefixed UTF-16 buffer for the call, and [In] means nothing the callee writes to
        /// that buffer is copied back. DispIds here run consecutively from 0x66 to 0xb7, so a new
        /// member needs an ID outside that run and outside -552.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x66)]
        bool Save([In, MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x67)]
        void Cancel();
        /// <summary>
        /// Takes a file name, whereas GetTotalDuration takes no argument, so that one can only
        /// report on state the control already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x68)]
        double GetFileDuration([In, MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x69)]
        double GetTotalDuration();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6a)]
        bool Preview();
        /// <summary>
        /// Start and stop are doubles, so a fractional value such as 1.5 passes without rounding;
        /// the same holds for every time and position parameter below.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6b)]
        bool AddAudio([In, MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);
        /// <summary>
        /// iStretchMode is a short, a 16-bit value, so an int variable needs an explicit cast and
        /// nothing outside -32768..32767 can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6c)]
        bool AddVideo([In, MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode);
        /// <summary>
        /// Height and width come back as short, so the result can represent no dimension above
        /// 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6d)]
        short GetFileHeight([In, MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6e)]
        short GetFileWidth([In, MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6f)]
        double GetFileFrameRate([In, MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x70)]
        void InitControl();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x71)]
        void Stop();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x72)]
        bool Save2WMA([In, MarshalAs(UnmanagedType.BStr)] string strFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x73)]
        void Pause();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x74)]
        void Play();
        /// <summary>
        /// Of the three format values only iSamplesPerSec is an int, so a rate such as 44100, above
        /// the short limit of 32767, fits only there; the channel and bit counts must be cast to
        /// short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x75)]
        bool Save2Wave([In, MarshalAs(UnmanagedType.BStr)] string strOutputFile, short iChannels, int iSamplesPerSec, short iBitsPerSample);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x76)]
        bool GetAudioStream([In, MarshalAs(UnmanagedType.BStr)] string strFileName);
        /// <summary>
        /// The int result is not wrapped in any managed type, so nothing in these bindings releases
        /// whatever it refers to.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x77)]
        int GetFrame2HBitmap([In, MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond);
        /// <summary>
        /// The result is marshaled as an interface and arrives inside a runtime callable wrapper;
        /// its COM reference is dropped when the wrapper is collected, or earlier through
        /// Marshal.ReleaseComObject. The stdole types come from the OLE Automation interop
        /// assembly, which the project must reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x78)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture GetFrame2Picture([In, MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond);
        /// <summary>
        /// Width and height are int here, so the short results of GetFileWidth and GetFileHeight
        /// widen into them without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x79)]
        int GetFrameBySize2HBitmap([In, MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture GetFrameBySize2Picture([In, MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);
        /// <summary>
        /// Both file names are separate BSTR arguments; iOutputFileType is a short like the other
        /// mode selectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7b)]
        bool GetFrame([In, MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, [In, MarshalAs(UnmanagedType.BStr)] string strImageFile, short iOutputFileType);
        /// <summary>
        /// Takes the same stdole.StdPicture type that GetFrame2Picture and GetFrameBySize2Picture
        /// return, so one of those results can be passed straight back as the COM interface under
        /// its wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7c)]
        void ReleasePictureBox([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pic);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7d)]
        bool GetFrameBySize([In, MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, [In, MarshalAs(UnmanagedType.BStr)] string strImageFile, int iWidth, int iHeight, short iOutputFileType);
        /// <summary>
        /// SetPos and GetPos share the double type, so a value read with GetPos can be handed back
        /// to SetPos unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7e)]
        void SetPos(double fPos);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7f)]
        double GetPos();
        /// <summary>
        /// Sample rate is an int while bit rate is a short, the same split as Save2Wave.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x80)]
        bool Save2MP3([In, MarshalAs(UnmanagedType.BStr)] string strOutputFile, int iMP3SampleRate, short iMP3BitRate);
        /// <summary>
        /// Keeps AddVideo's first four arguments in the same order and appends a short transition
        /// ID and a double duration, so a call can move between the two by adding or dropping the
        /// tail.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x81)]
        bool AddVideoWithTran([In, MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iInsertTranID, double iTranDuration);
        /// <summary>
        /// Same relation to AddAudio: its three arguments come first, then the transition duration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x82)]
        bool AddAudioWithTran([In, MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop, double iTranDuration);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x83)]
        void OverlaySetState(short iType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x84)]
        void OverlaySetFont([In, MarshalAs(UnmanagedType.BStr)] string strFontName, short iFontSize, short iStyle);
        /// <summary>
        /// Colors in the overlay and subtitle setters are four shorts in red, green, blue, alpha
        /// order, while AddKeyTransparentEffect and AddColorSource take one packed OLE_COLOR
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x85)]
        void OverlaySetTextColor(short iRed, short iGreen, short iBlue, short iAlpha);
        /// <summary>
        /// A bool crosses IDispatch as a VARIANT_BOOL, where true is -1 and false is 0; the runtime
        /// converts it in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x86)]
        void OverlaySetTextShadow(bool bValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x87)]
        void OverlaySetSpeed(short iPixelPerFrame);
        /// <summary>
        /// Takes only three color shorts, with no alpha, unlike the four-value color setters;
        /// positions are int and times double.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x88)]
        bool OverlayAddImage([In, MarshalAs(UnmanagedType.BStr)] string strImage, int iXPos, int iYPos, short iTranR, short iTranG, short iTranB, double iStartTime, double iEndTime, bool bFade);
        /// <summary>
        /// Text comes first here, then position and times, the reverse of SRTMakerAddSubTitle,
        /// which puts its text last.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x89)]
        bool OverlayAddText([In, MarshalAs(UnmanagedType.BStr)] string strText, int iXPos, int iYPos, double iStartTime, double iEndTime, bool bFade);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8a)]
        void OverlayDelAll();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b)]
        void OverlaySetTextScrollDir(short iType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8c)]
        void OverlaySetTextBgColor(short iRed, short iGreen, short iBlue, short iAlpha);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8d)]
        bool RMLoadProfiles([In, MarshalAs(UnmanagedType.BStr)] string strPathofRMdll);
        /// <summary>
        /// The count and RMProfileName both use short, so a loop over profiles needs a short
        /// counter or a cast of an int back to short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8e)]
        short RMProfilesCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RMProfileName(short iProfileIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x90)]
        void ResizeControl(short iWidth, short iHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x91)]
        bool NoUIVideoWndCaption([In, MarshalAs(UnmanagedType.BStr)] string strCaption);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x92)]
        bool NoUISetVideoWndPos(int iLeft, int iTop, int iWidth, int iHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x93)]
        bool NoUISetVideoWndStyle(short iStyle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x94)]
        bool IsFileExisting([In, MarshalAs(UnmanagedType.BStr)] string strFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x95)]
        void NoUIPreviewWhenConvert(bool bShowVideoWnd);
        /// <summary>
        /// Returns nothing, so these bindings give no sign of whether the serial number was
        /// accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x96)]
        void InitSingleServerLicense([In, MarshalAs(UnmanagedType.BStr)] string strSerialNo);
        /// <summary>
        /// iFontWeight is typed with MYFONTWEIGHT but travels as its underlying 32-bit integer;
        /// iCharSet is a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x97)]
        void SubTitleSetFont([In, MarshalAs(UnmanagedType.BStr)] string strFontName, short iFontSize, MYFONTWEIGHT iFontWeight, bool bItalic, bool bUnderline, int iCharSet);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x98)]
        void SubTitleSetTextColor(short iRed, short iGreen, short iBlue, short iAlpha);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x99)]
        void SubTitleSetTopPos(short iTopPos);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9a)]
        void SubTitleSetBgColor(short iRed, short iGreen, short iBlue, short iAlpha);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9b)]
        void SubTitleSetShadow(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9c)]
        void SubTitleSetShadowColor(short iRed, short iGreen, short iBlue, short iAlpha);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9d)]
        bool SubTitleLoadFile([In, MarshalAs(UnmanagedType.BStr)] string strSubTitleFile);
        /// <summary>
        /// Times come first and the text last; SRTMakerSave and SRTMakerClear act on what these
        /// calls have added.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9e)]
        void SRTMakerAddSubTitle(double iStartTime, double iStopTime, [In, MarshalAs(UnmanagedType.BStr)] string strText);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9f)]
        void SRTMakerSave([In, MarshalAs(UnmanagedType.BStr)] string strSRTFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa0)]
        void SRTMakerClear();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa1)]
        void AudioPitchChangeKey(short iKey);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa2)]
        void SubTitleSetBg(bool bEnable);
        /// <summary>
        /// Track, then the time span, then the volume at its start and at its stop; all four values
        /// are doubles and are easy to swap by mistake, since the compiler cannot tell them apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa3)]
        bool AdjustAudioVolume(short iAudioTrack, double iStartTime, double iStopTime, double iVolumeStart, double iVolumeStop);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa4)]
        bool AddPicInPicEffect(short iVideoTrack, double iStartTime, double iStopTime, int iOffsetX, int iOffsetY, int iWidth, int iHeight);
        /// <summary>
        /// OLE_COLOR is a type-library alias, so the value is a plain uint packed as 0x00BBGGRR.
        /// ColorTranslator.ToOle returns an int that must be cast; for pure red it yields
        /// 0x000000FF.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa5)]
        bool AddKeyTransparentEffect(short iVideoTrack, double iStartTime, double iStopTime, [In, ComAliasName("stdole.OLE_COLOR")] uint clrTranColor);
        /// <summary>
        /// First and next clips are separate members with their own DispIds, so the control tells a
        /// first clip from a following one by which member is called, not by an argument. The audio
        /// pair below works the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa6)]
        bool MultiTrackAddFirstVideo(short iTrackIndex, [In, MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iAlphaValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa7)]
        bool MultiTrackAddNextVideo(short iTrackIndex, [In, MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iAlphaValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa8)]
        bool AddVideoMixingEffect(short iVideoTrack, double iStartTime, double iStopTime);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa9)]
        bool MultiTrackAddFirstAudio(short iAudioTrack, [In, MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xaa)]
        bool MultiTrackAddNextAudio(short iAudioTrack, [In, MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);
        /// <summary>
        /// The four parameters are each sent as a BSTR; a null managed string becomes a null BSTR,
        /// not an empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xab)]
        bool AddEffect(short iVideoTrack, int iEffectID, double iStart, double iStop, [In, MarshalAs(UnmanagedType.BStr)] string strParam1, [In, MarshalAs(UnmanagedType.BStr)] string strParam2, [In, MarshalAs(UnmanagedType.BStr)] string strParam3, [In, MarshalAs(UnmanagedType.BStr)] string strParam4);
        /// <summary>
        /// Unlike AddEffect and the other effect members, this takes no track index, only a color
        /// and a time span.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xac)]
        bool AddColorSource([In, ComAliasName("stdole.OLE_COLOR")] uint clrColor, double iStart, double iStop);
        /// <summary>
        /// Coordinates come in X1, X2, Y1, Y2 order for the source and then for the destination,
        /// not as point pairs; since all eight are double, a value put in the wrong slot still
        /// compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xad)]
        bool AddPanZoomEffect(short iVideoTrack, [In, MarshalAs(UnmanagedType.BStr)] string strImageFile, double iStart, double iStop, double iSrcX1, double iSrcX2, double iSrcY1, double iSrcY2, double iDstX1, double iDstX2, double iDstY1, double iDstY2, bool bPortraitAspectRatio);
        /// <summary>
        /// Names are added one at a time; the only way to take one back out is to clear the whole
        /// list with DecoderClearBlackList or DecoderClearWhiteList.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xae)]
        void DecoderAdd2BlackList([In, MarshalAs(UnmanagedType.BStr)] string strDecoderName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xaf)]
        void DecoderAdd2WhiteList([In, MarshalAs(UnmanagedType.BStr)] string strDecoderName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb0)]
        void DecoderClearBlackList();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb1)]
        void DecoderClearWhiteList();
        /// <summary>
        /// Pairs with GetThirdPartyDecoderName, which takes a short index of the same type as this
        /// count.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb2)]
        short GetThirdPartyDecoderCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetThirdPartyDecoderName(short iIndex);
        /// <summary>
        /// Declared ahead of its count, GetCurGraphFiltersCount, but binding uses DispIds, not
        /// declaration order, so the order of members has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurGraphFilterName(short iIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb5)]
        short GetCurGraphFiltersCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb6)]
        bool InfoLoadMedia([In, MarshalAs(UnmanagedType.BStr)] string strFileName);
        /// <summary>
        /// Bitrate and bandwidth are int and quality a short, so only quality needs a cast from
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb7)]
        bool Save2M4a([In, MarshalAs(UnmanagedType.BStr)] string strOutputFile, int iBitrate, int iBandWidth, short iQuality);
        /// <summary>
        /// -552 is the standard dispatch ID for an about box, which is why it sits outside the run
        /// of IDs above.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// Coclass interface of the control: new VideoEdit() creates a VideoEditClass. It shares the
    /// Guid of _DVideoEdit, so the calls go to the same members.
    /// </summary>
    [ComImport, CoClass(typeof(VideoEditClass)), Guid("68F9B425-6EA2-4365-A956-83B5A396EBBF")]
    public interface VideoEdit : _DVideoEdit, _DVideoEditEvents_Event
    {
    }

    /// <summary>
    /// Event interface of the control's source interface. The control declares no event, so
    /// there is nothing to subscribe to.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DVideoEditEvents_Event
    {
    }

    /// <summary>
    /// Font weights taken by SubTitleSetFont, marshaled by value. They are the Windows font weights.
    /// </summary>
    public enum MYFONTWEIGHT
    {
        /// <summary>
        /// Zero means no weight is asked for, as opposed to a specific one.
        /// </summary>
        FW_DONTCARE = 0,
        FW_THIN = 100,
        FW_EXTRALIGHT = 200,
        FW_LIGHT = 300,
        /// <summary>
        /// Values step by 100 from 100 to 900; C# allows any int to be cast to this enum, so an
        /// in-between value such as 450 also compiles and is passed as-is.
        /// </summary>
        FW_NORMAL = 400,
        FW_MEDIUM = 500,
        FW_SEMIBOLD = 600,
        /// <summary>
        /// 700 is the weight usually meant by bold.
        /// </summary>
        FW_BOLD = 700,
        FW_EXTRABOLD = 800,
        FW_HEAVY = 900
    }

    /// <summary>
    /// Dispatch-only interface of WMVProfilesClass. Its members keep the class's DispIds and
    /// signatures, with PreserveSig, so that both bind to the same members of the COM object.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("3F9407B6-03D3-42A8-938F-24030882263E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IWMVProfiles
    {
        /// <summary>
        /// Returns a short, the same type the other three members take as their index, so its
        /// result can be passed straight to them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        short FindWMVProfile([In, MarshalAs(UnmanagedType.BStr)] string strProfile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindWMVProfileDesc(short index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindWMVProfileName(short index);
        /// <summary>
        /// Like the other members, takes a short index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        bool IsAudioOnly(short iIndex);
    }

    /// <summary>
    /// Coclass interface of the profile list: new WMVProfiles() creates a WMVProfilesClass.
    /// </summary>
    [ComImport, CoClass(typeof(WMVProfilesClass)), Guid("3F9407B6-03D3-42A8-938F-24030882263E")]
    public interface WMVProfiles : IWMVProfiles
    {
    }
}
