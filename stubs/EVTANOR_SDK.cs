// Stand-in for the IP camera maker's native network SDK (EVTANOR_SDK), which cannot be had here.
// Only what BrameVan calls. No IP camera is logged in, so nothing is written and the call returns false.
namespace BrameVan
{
    public enum SERIAL_TYPE { RS232, RS485 }

    public static class EVTANOR_SDK
    {
        public static bool H264_DVR_SerialWrite(int lLoginID, SERIAL_TYPE nType, byte[] pBuffer, int nBufLen)
        {
            return false;
        }
    }
}
