/*
 * Exposes an unmanaged COM video-editing control to .NET as a class whose members have no managed
 * bodies. Constructing the class creates the native object by its class id, and each call is
 * forwarded to that object, with strings marshaled as BSTRs and pictures as COM interface
 * pointers. The methods fall into groups: building a timeline from clips, tracks and effects; text
 * and image overlays and subtitles; playback and positioning; saving to several output formats;
 * grabbing frames and querying files; and managing decoder lists. The class declares no fields, so
 * whatever state links one call to the next lives inside the native object and not in managed
 * code.
 */
namespace VIDEOEDITLib {
    /// <summary>
    /// ComImport together with the Guid below means that `new VideoEditClass()` creates the
    /// unmanaged object registered under that class id; no managed constructor runs. The
    /// type-library flags mark the class as creatable, licensed and a control.
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach the
    /// object only through the interfaces listed in the declaration. ComSourceInterfaces names
    /// _DVideoEditEvents as the outgoing event interface, written in the double-null-terminated
    /// list form that this attribute expects.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("57D9AF4C-23BA-47EC-A40B-2DA79641B285")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("VIDEOEDITLib._DVideoEditEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class VideoEditClass : VIDEOEDITLib._DVideoEdit, VIDEOEDITLib.VideoEdit, VIDEOEDITLib._DVideoEditEvents_Event {
        
        /// <summary>
        /// Every member below follows the same pattern. `extern` with InternalCall means there is
        /// no managed body, and the runtime forwards the call to the COM object. Each DispId must
        /// match the type library's dispatch id, so renumbering one breaks late-bound callers. Save
        /// passes the path as a BSTR and reports its outcome only through the returned bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(102)]
        public virtual extern bool Save([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the call itself cannot tell the caller
        /// whether there was anything to cancel or whether cancelling worked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(103)]
        public virtual extern void Cancel();
        
        /// <summary>
        /// Queries a file named by path rather than the timeline. The double return keeps
        /// fractional values, so a clip of two and a half seconds can come back as 2.5 rather than
        /// being rounded.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(104)]
        public virtual extern double GetFileDuration([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Takes no argument, so its result can depend only on what the native object already
        /// holds, not on any value passed in. Compare GetFileDuration, which measures a single
        /// named file instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern double GetTotalDuration();
        
        /// <summary>
        /// Returns a bool, unlike Play, which returns void. Preview is the playback-style call
        /// whose success the caller can check directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(106)]
        public virtual extern bool Preview();
        
        /// <summary>
        /// The start and stop values are doubles despite their `i` prefix, so sub-second cut points
        /// such as 1.25 to 3.75 pass through unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(107)]
        public virtual extern bool AddAudio([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);
        
        /// <summary>
        /// iStretchMode is a 16-bit short whose accepted values are defined on the native side. The
        /// start and stop values are doubles, as in AddAudio, so fractional cut points survive the
        /// call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(108)]
        public virtual extern bool AddVideo([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode);
        
        /// <summary>
        /// The height comes back as a short, so the representable range is -32768 to 32767.
        /// Assigning it to an int widens it without loss.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(109)]
        public virtual extern short GetFileHeight([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Takes the path again rather than reusing the GetFileHeight call, so width and height are
        /// each requested independently by file name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(110)]
        public virtual extern short GetFileWidth([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// The double return can carry non-integer rates such as 29.97 exactly as the native side
        /// reports them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(111)]
        public virtual extern double GetFileFrameRate([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);
        
        /// <summary>
        /// Has no parameters and no result, so nothing in the signature reports whether
        /// initialisation succeeded.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(112)]
        public virtual extern void InitControl();
        
        /// <summary>
        /// Void with no arguments, like Play and Pause, so the caller gets no indication from the
        /// call whether anything was playing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(113)]
        public virtual extern void Stop();

        /// <summary>
        /// Takes only the output path. Unlike Save2MP3, Save2Wave and Save2M4a, it has no
        /// parameters for rate or quality, so those settings are not chosen through this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual extern bool Save2WMA([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);
        
        /// <summary>
        /// Void with no arguments. The position reached is read afterwards through GetPos, not from
        /// this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(115)]
        public virtual extern void Pause();
        
        /// <summary>
        /// Returns nothing, unlike Preview. A caller that needs to know whether playback started
        /// must find out through other calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(116)]
        public virtual extern void Play();

        /// <summary>
        /// iSamplesPerSec is an int while channels and bits per sample are shorts, because common
        /// rates exceed the short maximum of 32767. For example, stereo 16-bit audio at 44100 Hz is
        /// passed as (path, 2, 44100, 16), which corresponds to 44100 × 2 × 2 = 176400 bytes of PCM
        /// per second.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(117)]
        public virtual extern bool Save2Wave([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strOutputFile, short iChannels, int iSamplesPerSec, short iBitsPerSample);
        
        /// <summary>
        /// Takes only a path and returns a bool. It requests no sample format, unlike Save2Wave.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(118)]
        public virtual extern bool GetAudioStream([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// The result is a plain 32-bit int, not an IntPtr. Callers that pass it to APIs expecting
        /// a handle type must convert it themselves. iSecond is a double, so a frame can be
        /// requested at a fractional time such as 12.5.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(119)]
        public virtual extern int GetFrame2HBitmap([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strInputFile, double iSecond);
        
        /// <summary>
        /// The return is marshaled as a COM interface, so the caller receives a runtime-callable
        /// wrapper around a StdPicture. The underlying COM reference stays alive until that wrapper
        /// is released or collected.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(120)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture GetFrame2Picture([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strInputFile, double iSecond);
        
        /// <summary>
        /// Like GetFrame2HBitmap, but it adds a target width and height. These are ints here,
        /// whereas GetFileWidth and GetFileHeight report dimensions as shorts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(121)]
        public virtual extern int GetFrameBySize2HBitmap([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);
        
        /// <summary>
        /// Like GetFrame2Picture with added int width and height. The returned StdPicture is the
        /// same type that ReleasePictureBox accepts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(122)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture GetFrameBySize2Picture([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);
        
        /// <summary>
        /// Writes the frame to strImageFile instead of returning it, and reports only success or
        /// failure. iOutputFileType is a short whose values are defined on the native side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(123)]
        public virtual extern bool GetFrame([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strInputFile, double iSecond, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strImageFile, short iOutputFileType);
        
        /// <summary>
        /// Takes a StdPicture marshaled as an interface pointer, the same type returned by the two
        /// Picture frame getters. The native side receives a COM reference to that picture object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(124)]
        public virtual extern void ReleasePictureBox([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture pic);
        
        /// <summary>
        /// The argument order is input path, time, output path, width, height, file type. In
        /// GetFrame the file type follows the output path directly. Because a short argument
        /// converts implicitly to int, moving the file type into a width or height slot can still
        /// compile.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(125)]
        public virtual extern bool GetFrameBySize([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strInputFile, double iSecond, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strImageFile, int iWidth, int iHeight, short iOutputFileType);
        
        /// <summary>
        /// Takes a double, so positions between whole units pass through. GetPos reads the position
        /// back with the same type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(126)]
        public virtual extern void SetPos(double fPos);
        
        /// <summary>
        /// Returns the current position as a double, the same type SetPos accepts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(127)]
        public virtual extern double GetPos();
        
        /// <summary>
        /// The sample rate is an int because values like 44100 exceed the short range. The bitrate
        /// is a short, which easily holds figures such as 128.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(128)]
        public virtual extern bool Save2MP3([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strOutputFile, int iMP3SampleRate, short iMP3BitRate);
        
        /// <summary>
        /// Keeps AddVideo's first four parameters in the same order and appends a short transition
        /// id and a double transition duration. Moving between the two methods only means adding
        /// the last two arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(129)]
        public virtual extern bool AddVideoWithTran([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iInsertTranID, double iTranDuration);
        
        /// <summary>
        /// Extends AddAudio with only a transition duration. Unlike AddVideoWithTran there is no
        /// transition id, so the audio call has nothing to choose a transition type with.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(130)]
        public virtual extern bool AddAudioWithTran([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop, double iTranDuration);
        
        /// <summary>
        /// iType is a short whose meaning is defined on the native side. No item is named, so the
        /// setting is not tied to any single overlay by this signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(131)]
        public virtual extern void OverlaySetState(short iType);
        
        /// <summary>
        /// Overlay font style is a single short here. Subtitles use SubTitleSetFont, which takes a
        /// weight enum and separate italic and underline flags, so overlay and subtitle fonts are
        /// set through different calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(132)]
        public virtual extern void OverlaySetFont([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFontName, short iFontSize, short iStyle);
        
        /// <summary>
        /// Colour is passed as four separate shorts for red, green, blue and alpha. This differs
        /// from AddColorSource and AddKeyTransparentEffect, which take one packed OLE_COLOR value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(133)]
        public virtual extern void OverlaySetTextColor(short iRed, short iGreen, short iBlue, short iAlpha);
        
        /// <summary>
        /// A single bool with no item argument. Like the other OverlaySet calls, it cannot target
        /// one particular overlay through its signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(134)]
        public virtual extern void OverlaySetTextShadow(bool bValue);
        
        /// <summary>
        /// Takes a whole-number short. Fractional values cannot be expressed through this
        /// parameter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(135)]
        public virtual extern void OverlaySetSpeed(short iPixelPerFrame);
        
        /// <summary>
        /// The transparent key colour is given as three shorts for red, green and blue, with no
        /// alpha. Position is in ints, the time range in doubles, and bFade is a separate bool. The
        /// bool result is the only failure signal.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(136)]
        public virtual extern bool OverlayAddImage([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strImage, int iXPos, int iYPos, short iTranR, short iTranG, short iTranB, double iStartTime, double iEndTime, bool bFade);
        
        /// <summary>
        /// Takes the same position, time range and fade arguments as OverlayAddImage, minus the
        /// colour key. Font, colour, shadow, speed and scroll direction come from the OverlaySet
        /// calls, none of which name an item.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(137)]
        public virtual extern bool OverlayAddText([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strText, int iXPos, int iYPos, double iStartTime, double iEndTime, bool bFade);
        
        /// <summary>
        /// Takes no index, and the class has no call to delete a single overlay. To remove one
        /// overlay, a caller must clear them all and re-add the ones to keep.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(138)]
        public virtual extern void OverlayDelAll();
        
        /// <summary>
        /// iType is a short whose values are defined on the native side, as with OverlaySetState.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(139)]
        public virtual extern void OverlaySetTextScrollDir(short iType);
        
        /// <summary>
        /// Uses the same four-short red, green, blue and alpha layout as OverlaySetTextColor, but
        /// for the background behind overlay text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(140)]
        public virtual extern void OverlaySetTextBgColor(short iRed, short iGreen, short iBlue, short iAlpha);
        
        /// <summary>
        /// Takes a path string and returns a bool. The count and names read by RMProfilesCount and
        /// RMProfileName are separate calls made afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(141)]
        public virtual extern bool RMLoadProfiles([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strPathofRMdll);
        
        /// <summary>
        /// The count is a short, the same type RMProfileName takes as its index, so an index can be
        /// passed between the two without conversion.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(142)]
        public virtual extern short RMProfilesCount();
        
        /// <summary>
        /// The BSTR return is converted by the marshaler into a managed string, and the native BSTR
        /// is freed, so the caller owns only the .NET string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(143)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string RMProfileName(short iProfileIndex);
        
        /// <summary>
        /// Width and height are shorts, so the largest size expressible in either direction is
        /// 32767. NoUISetVideoWndPos uses ints for its window size instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(144)]
        public virtual extern void ResizeControl(short iWidth, short iHeight);
        
        /// <summary>
        /// Passes the caption as a BSTR and returns a bool, so the caller can tell whether the
        /// caption was applied.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(145)]
        public virtual extern bool NoUIVideoWndCaption([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strCaption);
        
        /// <summary>
        /// The four ints are ordered left, top, width, height. The last two are a size, not a right
        /// and bottom edge, so a 640×480 window at (100, 50) is passed as (100, 50, 640, 480).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(146)]
        public virtual extern bool NoUISetVideoWndPos(int iLeft, int iTop, int iWidth, int iHeight);
        
        /// <summary>
        /// iStyle is a short whose values are defined on the native side. The bool result reports
        /// whether the style was applied.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(147)]
        public virtual extern bool NoUISetVideoWndStyle(short iStyle);
        
        /// <summary>
        /// The existence check runs on the native side for the path passed as a BSTR. The only
        /// answer is the bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(148)]
        public virtual extern bool IsFileExisting([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile);

        /// <summary>
        /// A single bool switch with no result value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(149)]
        public virtual extern void NoUIPreviewWhenConvert(bool bShowVideoWnd);
        
        /// <summary>
        /// Passes the serial string as a BSTR and returns nothing, so the signature gives no sign
        /// of whether it was accepted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(150)]
        public virtual extern void InitSingleServerLicense([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSerialNo);
        
        /// <summary>
        /// The weight is the MYFONTWEIGHT enum from this namespace and is marshaled as its
        /// underlying integer. Italic and underline are separate bools, and iCharSet is an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(151)]
        public virtual extern void SubTitleSetFont([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFontName, short iFontSize, VIDEOEDITLib.MYFONTWEIGHT iFontWeight, bool bItalic, bool bUnderline, int iCharSet);
        
        /// <summary>
        /// Same four-short red, green, blue and alpha layout as the overlay colour calls, applied
        /// to subtitle text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(152)]
        public virtual extern void SubTitleSetTextColor(short iRed, short iGreen, short iBlue, short iAlpha);
        
        /// <summary>
        /// Vertical placement is a single short. No horizontal position is set through this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(153)]
        public virtual extern void SubTitleSetTopPos(short iTopPos);
        
        /// <summary>
        /// Sets only the background colour. Whether a background is drawn is switched separately by
        /// SubTitleSetBg.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(154)]
        public virtual extern void SubTitleSetBgColor(short iRed, short iGreen, short iBlue, short iAlpha);
        
        /// <summary>
        /// Turns subtitle shadow on or off. Its colour is set separately through
        /// SubTitleSetShadowColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(155)]
        public virtual extern void SubTitleSetShadow(bool bEnable);
        
        /// <summary>
        /// Uses the same four-short colour layout as the other subtitle colour setters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(156)]
        public virtual extern void SubTitleSetShadowColor(short iRed, short iGreen, short iBlue, short iAlpha);
        
        /// <summary>
        /// Reads subtitles from a file named by path, with a bool result. SRTMakerSave writes
        /// subtitle files in the other direction.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(157)]
        public virtual extern bool SubTitleLoadFile([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSubTitleFile);
        
        /// <summary>
        /// Times come before the text, unlike most methods in this class, which put the file or
        /// string first. The times are doubles, so a cue such as 1.5 to 4.0 keeps its fractions.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(158)]
        public virtual extern void SRTMakerAddSubTitle(double iStartTime, double iStopTime, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strText);
        
        /// <summary>
        /// Returns void, so a failed write is not reported through this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(159)]
        public virtual extern void SRTMakerSave([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSRTFile);
        
        /// <summary>
        /// Takes no arguments. It is the only call that empties what SRTMakerAddSubTitle has added.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(160)]
        public virtual extern void SRTMakerClear();
        
        /// <summary>
        /// The key is a signed short, so the type allows both positive and negative shifts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(161)]
        public virtual extern void AudioPitchChangeKey(short iKey);
        
        /// <summary>
        /// Enables or disables the subtitle background whose colour SubTitleSetBgColor sets. The
        /// two settings are separate calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(162)]
        public virtual extern void SubTitleSetBg(bool bEnable);
        
        /// <summary>
        /// The first argument is a track index. Two doubles give the time range and two more give
        /// the volume at its start and end, so a call such as (0, 5.0, 10.0, 1.0, 0.0) sets
        /// different values for the two ends of that range.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(163)]
        public virtual extern bool AdjustAudioVolume(short iAudioTrack, double iStartTime, double iStopTime, double iVolumeStart, double iVolumeStop);
        
        /// <summary>
        /// The offset and size are ints and are given in the order x, y, width, height after the
        /// track and time range. The bool reports success.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(164)]
        public virtual extern bool AddPicInPicEffect(short iVideoTrack, double iStartTime, double iStopTime, int iOffsetX, int iOffsetY, int iWidth, int iHeight);
        
        /// <summary>
        /// The key colour is an OLE_COLOR carried as a uint laid out as 0x00BBGGRR, so pure green
        /// is 0x0000FF00. ColorTranslator.ToOle returns an int, which needs a cast to uint before
        /// it is passed here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(165)]
        public virtual extern bool AddKeyTransparentEffect(short iVideoTrack, double iStartTime, double iStopTime, [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrTranColor);
        
        /// <summary>
        /// Adds the track index in front of AddVideo's parameters and appends a short alpha value.
        /// The parameter list is identical to MultiTrackAddNextVideo.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(166)]
        public virtual extern bool MultiTrackAddFirstVideo(short iTrackIndex, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iAlphaValue);
        
        /// <summary>
        /// The signature matches MultiTrackAddFirstVideo exactly, so only the method name separates
        /// first from subsequent clips. The compiler cannot catch a call to the wrong one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(167)]
        public virtual extern bool MultiTrackAddNextVideo(short iTrackIndex, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iAlphaValue);
        
        /// <summary>
        /// Takes only a track and a time range. Everything else about the mixing is decided on the
        /// native side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(168)]
        public virtual extern bool AddVideoMixingEffect(short iVideoTrack, double iStartTime, double iStopTime);
        
        /// <summary>
        /// Audio counterpart of MultiTrackAddFirstVideo, without stretch mode or alpha. Its
        /// signature is identical to MultiTrackAddNextAudio.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(169)]
        public virtual extern bool MultiTrackAddFirstAudio(short iAudioTrack, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);
        
        /// <summary>
        /// Same parameters as MultiTrackAddFirstAudio, so, as with the video pair, only the method
        /// name distinguishes the first clip from later ones.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(170)]
        public virtual extern bool MultiTrackAddNextAudio(short iAudioTrack, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);
        
        /// <summary>
        /// The effect is chosen by an int id, and all four string parameters must be supplied even
        /// when unused. A null string is marshaled as a null BSTR rather than as an empty one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(171)]
        public virtual extern bool AddEffect(short iVideoTrack, int iEffectID, double iStart, double iStop, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strParam1, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strParam2, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strParam3, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strParam4);
        
        /// <summary>
        /// Takes no track index, unlike the effect methods. The colour is a packed OLE_COLOR in
        /// 0x00BBGGRR layout, so red is 0x000000FF.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(172)]
        public virtual extern bool AddColorSource([global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrColor, double iStart, double iStop);
        
        /// <summary>
        /// The coordinates are ordered X1, X2, Y1, Y2 for the source and then the same for the
        /// destination, not as corner pairs. Since all eight are doubles, passing them in x, y, x,
        /// y order still compiles.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(173)]
        public virtual extern bool AddPanZoomEffect(short iVideoTrack, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strImageFile, double iStart, double iStop, double iSrcX1, double iSrcX2, double iSrcY1, double iSrcY2, double iDstX1, double iDstX2, double iDstY1, double iDstY2, bool bPortraitAspectRatio);
        
        /// <summary>
        /// Adds one decoder name per call. The list is emptied only by DecoderClearBlackList, not
        /// by the white-list calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(174)]
        public virtual extern void DecoderAdd2BlackList([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDecoderName);
        
        /// <summary>
        /// Adds to a list kept apart from the black list. Each list has its own clear call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(175)]
        public virtual extern void DecoderAdd2WhiteList([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDecoderName);
        
        /// <summary>
        /// Empties only the black list; entries added through DecoderAdd2WhiteList are left alone.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(176)]
        public virtual extern void DecoderClearBlackList();
        
        /// <summary>
        /// Empties only the white list, the counterpart of DecoderClearBlackList.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(177)]
        public virtual extern void DecoderClearWhiteList();
        
        /// <summary>
        /// Returns a short count, the same type that GetThirdPartyDecoderName takes as its index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(178)]
        public virtual extern short GetThirdPartyDecoderCount();
        
        /// <summary>
        /// The short index has the same type as the count. The BSTR result is converted into a
        /// managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(179)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetThirdPartyDecoderName(short iIndex);
        
        /// <summary>
        /// Indexed by a short that matches the type returned by GetCurGraphFiltersCount. The name
        /// arrives as a managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(180)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCurGraphFilterName(short iIndex);
        
        /// <summary>
        /// Supplies the count used to bound indices passed to GetCurGraphFilterName.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(181)]
        public virtual extern short GetCurGraphFiltersCount();

        /// <summary>
        /// Takes a path and returns only a bool. Its signature gives no way to read back any loaded
        /// details.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(182)]
        public virtual extern bool InfoLoadMedia([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName);
        
        /// <summary>
        /// Bitrate and bandwidth are ints so that values above 32767 fit, while quality is a short.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(183)]
        public virtual extern bool Save2M4a([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strOutputFile, int iBitrate, int iBandWidth, short iQuality);
        
        /// <summary>
        /// Dispatch id -552 sits outside the 102 to 183 range used by every other member here; it
        /// is the reserved id that ActiveX containers call to show a control's about box.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
    }
}
