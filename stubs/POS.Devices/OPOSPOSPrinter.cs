// Stand-in for the OPOS POS printer control's COM interop (POS.Devices), which comes with the
// printer's OPOS driver on Windows. The printer is a device: this file only declares the members
// that CourtsActiveX.Printing calls, so that it builds. Nothing here prints; the real control is
// reached through COM activation of its CLSID, which needs Windows and an OPOS printer.
namespace POS.Devices
{
    public enum OPOSPOSPrintLibrary
    {
        PTR_S_RECEIPT = 2,
        PTR_S_SLIP = 4,
        OPOS_SUCCESS = 0,
        OPOS_E_TIMEOUT = 112
    }

    public interface OPOSPOSPrinter
    {
        bool DeviceEnabled { get; set; }

        void Open(string DeviceName);

        void ClaimDevice(int Timeout);

        int PrintNormal(int Station, string Data);

        void CutPaper(int Percentage);

        int BeginInsertion(int Timeout);

        void EndInsertion();

        int PrintBitmap(int Station, string FileName, int Width, int Alignment);

        void BeginRemoval(int Timeout);

        void EndRemoval();

        void ReleaseDevice();

        void Close();
    }
}
