/*
 * Wraps a COM object that looks up video profiles: one method takes a profile string and returns a
 * short, and the others take a short index and return a description, a name or an audio-only flag.
 * Every method is extern and has no managed body, so the runtime forwards each call to the COM
 * object.
 */
namespace VIDEOEDITLib {
    
    
    /// <summary>
    /// Constructing this class activates the COM class registered under this GUID.
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the object
    /// through IWMVProfiles or WMVProfiles.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("51F9D109-B50D-48B9-ACB3-C950CA24EBFA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class WMVProfilesClass : IWMVProfiles, WMVProfiles {
        
        /// <summary>
        /// The string is passed to COM as a BSTR, and DispId 2 identifies this member for
        /// late-bound IDispatch calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern short FindWMVProfile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strProfile);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string FindWMVProfileDesc(short index);
        
        /// <summary>
        /// The returned BSTR is converted back into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string FindWMVProfileName(short index);
        
        /// <summary>
        /// The COM boolean is converted to a managed bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern bool IsAudioOnly(short iIndex);
    }
}
