namespace VideoEditStub
{
    using System;


    /// <summary>
    /// Stand-in for the OLE picture that the control hands out for a captured frame: it holds
    /// the frame's size in pixels and a bitmap handle, and draws nothing.
    /// </summary>
    public class StubPicture : stdole.StdPicture
    {
        public StubPicture(int handle, int width, int height)
        {
            Handle = handle;
            Width = width;
            Height = height;
        }

        public int Handle { get; internal set; }

        public int hPal { get; set; }

        /// <summary>PICTYPE_BITMAP.</summary>
        public short Type { get { return 1; } }

        public int Width { get; private set; }

        public int Height { get; private set; }

        public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds)
        {
        }
    }
}
