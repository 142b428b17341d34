/*
 * Exposes read-only queries (serial number, IP, print status, print counter) and a print-head
 * clean command from SJ_VEngine32.dll. Each instance method forwards to its import and returns the
 * native int. Results come back through ref parameters that the native side writes into.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SDKTest
{
    class Other
    {
        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall , SetLastError = true , EntryPoint = "SJ_GetDeviceSN")]
        public extern static int GetDeviceSN(int devID, ref UInt32 uSN);

        /// <summary>
        /// Because the parameter is ref byte, only the address of one byte is passed. Callers hand
        /// in the first element of a buffer (ref buf[0]) so the native code can write the IP text
        /// into the rest of it.
        /// </summary>
        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_GetDeviceIP")]
        public extern static int GetDeviceIP(int devID, ref byte pcIP);

        /// <summary>
        /// IsPrinting and pcMsgName are both written by the native call. pcMsgName follows the same
        /// first-element-of-a-buffer rule as GetDeviceIP.
        /// </summary>
        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_GetPrintStatus")]
        public extern static int GetPrintStatus(int devID, ref int IsPrinting, ref byte pcMsgName);

        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_GetPrintCounter")]
        public extern static int GetPrintCounter(int devID, ref UInt32 uCounter);

        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_CleanPrinterHead")]
        public extern static int CleanPrinterHead(int devID);

        public int getDeviceSN(int devID, ref UInt32 SN)
        {
            return GetDeviceSN(devID, ref SN);
        }

        public int getDeviceIP(int devID, ref byte devIP)
        {
            return GetDeviceIP(devID, ref devIP);
        }

        public int getPrintStatus(int devID, ref int IsPrinting, ref byte MsgName)
        {
            return GetPrintStatus(devID, ref IsPrinting, ref MsgName);
        }

        public int getPrintCounter(int devID, ref UInt32 Counter)
        {
            return GetPrintCounter(devID, ref Counter);
        }

        public int cleanPrinterHead(int devID)
        {
            return CleanPrinterHead(devID);
        }
    }
}
