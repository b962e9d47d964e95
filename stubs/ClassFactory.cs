namespace VideoEditStub
{
    using System;
    using System.Runtime.InteropServices;
    using VIDEOEDITLib;


    /// <summary>
    /// Stand-in for the COM registration of the native control: libole32.so calls CreateInstance
    /// for each CoCreateInstance, and gets the COM interface of a new stand-in object, or zero
    /// for a CLSID that it does not know.
    /// </summary>
    public static class ClassFactory
    {
        public static IntPtr CreateInstance(IntPtr clsid)
        {
            Guid id = (Guid) Marshal.PtrToStructure(clsid, typeof(Guid));
            if (id == typeof(VideoEditClass).GUID)
                return Marshal.GetComInterfaceForObject(new VideoEditStub(), typeof(_DVideoEdit));
            if (id == typeof(WMVProfilesClass).GUID)
                return Marshal.GetComInterfaceForObject(new WMVProfilesStub(), typeof(IWMVProfiles));
            return IntPtr.Zero;
        }
    }
}
