/*
 * Answers Windows Media profile lookups from a fixed four-row table of name, description and kind,
 * rather than from the profiles installed on the system.
 */
namespace VideoEditStub
{
    using VIDEOEDITLib;


    /// <summary>
    /// Stand-in for the control's list of Windows Media profiles: a small table of its own, since
    /// the Windows Media runtime is not on this machine.
    /// </summary>
    public class WMVProfilesStub : IWMVProfiles
    {
        private static readonly string[,] Profiles =
        {
            { "Windows Media Video 8 for Local Area Network (384 Kbps)", "Video for LAN, cable modem or xDSL", "video" },
            { "Windows Media Video 8 for Broadband (PAL, 700 Kbps)", "Video for broadband, PAL size", "video" },
            { "Windows Media Audio 8 for Dial-up Modem (Mono, 28.8 Kbps)", "Audio for a 28.8 Kbps modem, mono", "audio" },
            { "Windows Media Audio 8 for Broadband (Stereo, 128 Kbps)", "Audio for broadband, stereo", "audio" },
        };

        public short FindWMVProfile(string strProfile)
        {
            for (short i = 0; i < Profiles.GetLength(0); i++)
                if (Profiles[i, 0] == strProfile)
                    return i;
            return -1;
        }

        public string FindWMVProfileDesc(short index)
        {
            return Column(index, 1);
        }

        public string FindWMVProfileName(short index)
        {
            return Column(index, 0);
        }

        public bool IsAudioOnly(short iIndex)
        {
            return Column(iIndex, 2) == "audio";
        }

        private static string Column(short index, int column)
        {
            return index >= 0 && index < Profiles.GetLength(0) ? Profiles[index, column] : "";
        }
    }
}
