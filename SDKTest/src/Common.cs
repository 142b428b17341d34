using System.Runtime.InteropServices;
using System.Text;

namespace SDKTest
{
    class Common
    {
        private bool disposed;

        /// <summary>
        /// The int this returns is used as devID by every other call.
        /// </summary>
        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_Create")]
        public extern static int SJ_Create(string ip);

        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_Release")]
        public extern static int Release(int devID);

        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_StartPrint")]
        public extern static int StartPrint(int devID, byte[] pcMsgName);

        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_StopPrint")]
        public extern static int StopPrint(int devID);

        /// <summary>
        /// Lengths are passed next to the arrays because the native side gets only pointers and
        /// cannot tell their size.
        /// </summary>
        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_AppendLocalDynamicText")]
        public extern static int AppendLocalDynamicText(int devID, int Textlen, byte[] pcText, int Namelen, byte[] DynTextName);

        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_SendLocalDynamicText")]
        public extern static int SendLocalDynamicText(int devID);

        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_CleanLocalDynamicText")]
        public extern static int CleanLocalDynamicText(int devID);

        [DllImport("SJ_VEngine32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "SJ_CleanDeviceDynamicText")]
        public extern static int CleanDeviceDynamicText(int devID);


        /// <summary>
        /// The address string is passed to SJ_Create unchanged, with no checks made here.
        /// </summary>
        public int Connect(string strIP)
        {
            int iRet = SJ_Create(strIP);            
            return iRet;
        }

        public int startPrint(int devID,string MsgName)
        {
            //编码处理
            byte[] nameByte = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(MsgName);
            int iRet = StartPrint(devID, nameByte);
            return iRet;
        }

        public int stopPrint(int devID)
        {
            int iRet = StopPrint(devID);
            return iRet;
        }

        /// <summary>
        /// Textlen and Namelen should be byte counts of Text and DynTextName after encoding, not
        /// character counts. The text is only queued locally until sendLocalDynamicText.
        /// </summary>
        public int appendLocalDynamicText(int devID, int Textlen, byte[] Text, int Namelen, byte[] DynTextName)
        {
            int iRet = AppendLocalDynamicText(devID, Textlen, Text, Namelen, DynTextName);
            return iRet;
        }

        public int sendLocalDynamicText(int devID)
        {
            int iRet = SendLocalDynamicText(devID);
            return iRet;
        }

        /// <summary>
        /// Clears the local queue only; cleanDeviceDynamicText is the call that goes to the
        /// printer.
        /// </summary>
        public int cleanLocalDynamicText(int devID)
        {
            int iRet = CleanLocalDynamicText(devID);
            return iRet;
        }

        public int cleanDeviceDynamicText(int devID)
        {
            int iRet = CleanDeviceDynamicText(devID);
            return iRet;
        }

        /// <summary>
        /// After release, that devID should not be passed to any other call.
        /// </summary>
        public int release(int devID)
        {
            int iRet = Release(devID);
            return iRet;
        }
    }

    
}
