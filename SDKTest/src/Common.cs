/*
 * Wraps the native SJ_VEngine32.dll device functions as instance methods that pass their arguments
 * straight through and return the native int unchanged, with no checks or translation. Connect
 * returns the value from SJ_Create, which the other methods take as devID, and release hands that
 * same value back to SJ_Release.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace SDKTest
{
    class Common
    {
        private bool disposed;

        /// <summary>
        /// SetLastError = true lets a caller read Marshal.GetLastWin32Error right after any of
        /// these calls. Every import here uses StdCall, so the declarations must match the native
        /// signatures exactly, or the stack is unbalanced.
        /// </summary>
        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_Create")]
        public extern static int SJ_Create(string ip);

        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_Release")]
        public extern static int Release(int devID);

        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_StartPrint")]
        public extern static int StartPrint(int devID, byte[] pcMsgName);

        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_StopPrint")]
        public extern static int StopPrint(int devID);

        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_AppendLocalDynamicText")]
        public extern static int AppendLocalDynamicText(int devID, int Textlen, byte[] pcText, int Namelen, byte[] DynTextName);

        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_SendLocalDynamicText")]
        public extern static int SendLocalDynamicText(int devID);

        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_CleanLocalDynamicText")]
        public extern static int CleanLocalDynamicText(int devID);

        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_CleanDeviceDynamicText")]
        public extern static int CleanDeviceDynamicText(int devID);


        /// <summary>
        /// The string is marshalled with default ANSI conversion, not UTF-8 like the message name
        /// in startPrint.
        /// </summary>
        public int Connect(string strIP)
        {
            return SJ_Create(strIP);
        }

        /// <summary>
        /// The native entry takes raw bytes, so the name is encoded as UTF-8 here. For example,
        /// "AB" becomes 2 bytes, while a single CJK character becomes 3.
        /// </summary>
        public int startPrint(int devID,string MsgName)
        {
            //编码处理
            byte[] nameByte = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(MsgName);
            return StartPrint(devID, nameByte);
        }

        public int stopPrint(int devID)
        {
            return StopPrint(devID);
        }

        /// <summary>
        /// Textlen and Namelen are sent as given and are not checked against the array lengths, so
        /// the caller must keep them consistent with Text and DynTextName.
        /// </summary>
        public int appendLocalDynamicText(int devID, int Textlen, byte[] Text, int Namelen, byte[] DynTextName)
        {
            return AppendLocalDynamicText(devID, Textlen, Text, Namelen, DynTextName);
        }

        public int sendLocalDynamicText(int devID)
        {
            return SendLocalDynamicText(devID);
        }

        public int cleanLocalDynamicText(int devID)
        {
            return CleanLocalDynamicText(devID);
        }

        public int cleanDeviceDynamicText(int devID)
        {
            return CleanDeviceDynamicText(devID);
        }

        public int release(int devID)
        {
            return Release(devID);
        }
    }

    
}
