/*
 * Connects to a device at a typed IP and then drives it through the Device and other objects:
 * starting and stopping printing, building and sending dynamic text, and querying serial number,
 * IP, print status and counter. The id returned by Connect is kept in devID and passed to every
 * later call. Button enable states follow the connection and printing state, and are frozen around
 * the start and stop calls with a snapshot-and-restore pair. Visible texts and result messages
 * come from XML language files chosen by a config file or by the language combo box.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using LibXML;
using System.Xml;

namespace SDKTest
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Device serves connect, release, print and dynamic text calls; other serves the status
        /// queries and head cleaning.
        /// </summary>
        private Common Device = new Common();
        private Other other = new Other();
        private string strIP;
        /// <summary>
        /// Static, so one id is shared by all instances of the form. A positive value from Connect
        /// means connected; it is passed unchanged to every device call, even after release.
        /// </summary>
        static public int devID;
        /// <summary>
        /// Filled through ref by getDeviceSN; kept between clicks, so it holds the last value read.
        /// </summary>
        private uint devSN;
        /// <summary>
        /// Set only at connect time, where 1 means the device is already printing.
        /// </summary>
        private int IsPrinting;

        public MainForm()
        {
            InitializeComponent();
            // The button is hidden from the start, but its Enabled state is still switched by the
            // connect, print and release handlers.
            btn_CleanPrintHead.Hide();
            // Start in the disconnected state: only Connect is clickable.
            InitEnable(false);
        } 


        private void mainform_Load(object sender, EventArgs e)
        {
            string[] verArr = Application.ProductVersion.Split('.');
            this.Text = "SDK Demo V" + verArr[0] + '.' + verArr[1] + '.' + verArr[2];

            // Runs after the title is set; a language file found here overwrites the designer
            // texts of buttons, labels and group boxes.
            LoadUILanguage();

        }

        /// <summary>
        /// Connect always gets the opposite of every other button, so connecting and operating are
        /// never offered at the same time.
        /// </summary>
        private void InitEnable(bool enable)
        {
            btn_AppendLocalDynText.Enabled = enable;
            btn_CleanDeviceDynText.Enabled = enable;
            btn_CleanLocalDynText.Enabled = enable;
            btn_CleanPrintHead.Enabled=enable;
            btn_GetDeviceSN.Enabled=enable;
            btn_GetDeviceIP.Enabled=enable;
            btn_GetPrintCounter.Enabled=enable;
            btn_GetPrintStatus.Enabled=enable;
            btn_ReleaseConnect.Enabled=enable;
            btn_SendLocalDynText.Enabled=enable;
            btn_StartPrint.Enabled=enable;
            btn_StopPrint.Enabled=enable;
            if (enable) btn_CreateConnect.Enabled = false;
            else btn_CreateConnect.Enabled = true; 

        }


        /// <summary>
        /// Unlike InitEnable, this sets Connect to the same value as the rest; with false it locks
        /// the whole form.
        /// </summary>
        private void AllEnable(bool enable)
        {
            btn_AppendLocalDynText.Enabled = enable;
            btn_CleanDeviceDynText.Enabled = enable;
            btn_CleanLocalDynText.Enabled = enable;
            btn_CleanPrintHead.Enabled = enable;
            btn_GetDeviceSN.Enabled = enable;
            btn_GetDeviceIP.Enabled = enable;
            btn_GetPrintCounter.Enabled = enable;
            btn_GetPrintStatus.Enabled = enable;
            btn_ReleaseConnect.Enabled = enable;
            btn_SendLocalDynText.Enabled = enable;
            btn_StartPrint.Enabled = enable;
            btn_StopPrint.Enabled = enable;
            btn_CreateConnect.Enabled = enable; 
        }

       
        /// <summary>
        /// Snapshot of button states, written by HoldEnable and read by RecoverEnable; all false
        /// until HoldEnable first runs.
        /// </summary>
        bool bCreateConnect,bReleaseConnect,bStartPrint,bStopPrint;
        bool bAppendLocalDynamicText, bSendLocalDynamicText,bCleanLocalDynamicText, bCleanDeviceDynamicText;
        bool bGetDeviceSN, bGetDeviceIP, bGetPrintStatus,bGetPrintCounter;
        bool bCleanPrintHead;
        /// <summary>
        /// Call only after HoldEnable, or every button ends up disabled from the default false
        /// values.
        /// </summary>
        private void RecoverEnable()
        {
            btn_CreateConnect.Enabled = bCreateConnect;
            btn_ReleaseConnect.Enabled = bReleaseConnect;
            btn_StartPrint.Enabled = bStartPrint;
            btn_StopPrint.Enabled = bStopPrint;
            btn_AppendLocalDynText.Enabled = bAppendLocalDynamicText;
            btn_SendLocalDynText.Enabled = bSendLocalDynamicText;
            btn_CleanLocalDynText.Enabled = bCleanLocalDynamicText;
            btn_CleanDeviceDynText.Enabled = bCleanDeviceDynamicText;
            btn_GetDeviceSN.Enabled = bGetDeviceSN;
            btn_GetDeviceIP.Enabled = bGetDeviceIP;
            btn_GetPrintStatus.Enabled = bGetPrintStatus;
            btn_GetPrintCounter.Enabled = bGetPrintCounter;
            btn_CleanPrintHead.Enabled = bCleanPrintHead;
        }

        /// <summary>
        /// Must run before AllEnable(false), since that call overwrites exactly the states recorded
        /// here.
        /// </summary>
        private void HoldEnable()
        {
            bCreateConnect = btn_CreateConnect.Enabled;
            bReleaseConnect = btn_ReleaseConnect.Enabled;
            bStartPrint = btn_StartPrint.Enabled;
            bStopPrint = btn_StopPrint.Enabled;
            bAppendLocalDynamicText = btn_AppendLocalDynText.Enabled;
            bSendLocalDynamicText = btn_SendLocalDynText.Enabled;
            bCleanLocalDynamicText = btn_CleanLocalDynText.Enabled;
            bCleanDeviceDynamicText = btn_CleanDeviceDynText.Enabled;
            bGetDeviceSN = btn_GetDeviceSN.Enabled;
            bGetDeviceIP = btn_GetDeviceIP.Enabled;
            bGetPrintStatus = btn_GetPrintStatus.Enabled;
            bGetPrintCounter = btn_GetPrintCounter.Enabled;
            bCleanPrintHead = btn_CleanPrintHead.Enabled;

        }

        /// <summary>
        /// Lets through digits, backspace (8) and '.', and swallows every other key. Text read here
        /// does not yet include the pressed key, so the connect handler reads the box again.
        /// </summary>
        private void txt_IP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 8 && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
            strIP = txt_IP.Text;
        }

       

        /// <summary>
        /// Same filter as the IP box but without '.', so only digits and backspace get through.
        /// </summary>
        private void txt_SendInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// An empty box returns with no message. Results other than a positive id or -3 leave the
        /// result label unchanged.
        /// </summary>
        private void btn_CreateConnect_Click(object sender, EventArgs e)
        {
            strIP = txt_IP.Text;
            if (strIP.Length < 1) return;
            devID = Device.Connect(strIP);
            if (devID > 0)
            {
                LB_ConnectResult.Text = LoadStringLang("Connect_OK");
                InitEnable(true);
                // Only the printing flag is used here; the name buffer is passed by its first
                // element so the callee writes into the array.
                byte[] msgName = new byte[10];
                other.getPrintStatus(devID, ref IsPrinting,ref msgName[0]);
                
                // After InitEnable(true) both Start and Stop are on, so one is turned off to match
                // the device: printing leaves only Stop, idle leaves only Start.
                if(IsPrinting==1)
                {    
                    this.btn_StartPrint.Enabled = false;
                    btn_CleanPrintHead.Enabled=false;
                }
                else
                {
                    this.btn_StopPrint.Enabled = false;
                }

                
            }
            else if (devID == -3)
            {
                LB_ConnectResult.Text = LoadStringLang("Error_Connect");
            }
        }

        /// <summary>
        /// Only a return of 1 counts as released; any other value keeps the buttons as they are.
        /// </summary>
        private void btn_ReleaseConnect_Click(object sender, EventArgs e)
        {
            if (Device.release(devID) == 1)
            {
                LB_ConnectResult.Text = LoadStringLang("Release_OK");
                InitEnable(false);
                // Walks only panel1's direct children, so of the labels it reaches only
                // lab_CleanPrintHead is cleared; labels nested in the group boxes keep their text.
                foreach (System.Windows.Forms.Control ctrl in panel1.Controls)
                {
                    if (ctrl is System.Windows.Forms.Label && 
                        ctrl!=lab_StartPrint_MsgName && 
                        ctrl!=LB_DynSourceName && 
                        ctrl!=LB_DynText)
                    {
                        ctrl.Text = "";
                    }
                }
            }
            else
            {
                LB_ConnectResult.Text = LoadStringLang("Error_DisConnect");
            }
        }

       

        /// <summary>
        /// An empty message name is refused before any device call. The name is sent without the
        /// ".MSG" suffix shown next to the box.
        /// </summary>
        private void btn_StartPrint_Click(object sender, EventArgs e)
        {
            if (txt_StartPrint_MsgName.Text == "")
            {
                LB_PrintResult.Text = LoadStringLang("Error_NoMsgName");
                return;
            }
            String strMessageName = txt_StartPrint_MsgName.Text;
            // Snapshot, then lock every button so nothing can be clicked while startPrint blocks;
            // RecoverEnable runs before the result checks so the swaps below win over the restored
            // states.
            HoldEnable();
            AllEnable(false);
            int r = Device.startPrint(devID, strMessageName);          
            RecoverEnable();
            string reN = "";
            if (r == 1)
            {   
                reN = LoadStringLang("StartPrint_OK");
                btn_StopPrint.Enabled = true;
                btn_StartPrint.Enabled = false;
                
            }
            else if (r == -100)
            {
                reN = LoadStringLang("Error_LowPower");
            }
            else if (r == -101)
            {
                reN = LoadStringLang("Error_InkDisconnect");
            }
            else if (r == -102)
            {
                reN = LoadStringLang("Error_InkUnavailable");
            
            }
            else if (r == -103)
            {
                reN = LoadStringLang("Error_SystemError");
            }
            else if (r == -104)
            {
                reN = LoadStringLang("Error_MessageNoFind");
            }
            else if (r == -105)
            {
                reN = LoadStringLang("Error_InPrinting");
                
                // -105 means the device is already printing; the buttons are swapped to Stop-only
                // only if Start is still enabled.
                if (btn_StartPrint.Enabled == true)
                {
                    btn_StopPrint.Enabled = true;
                    btn_StartPrint.Enabled = false;
                }
                 
            }
            else if (r == -2)
            {
                reN = LoadStringLang("Error_ReceiveData");
            }
            else if (r == 0)
            {
                reN = LoadStringLang("Error_Receive");
            }
            else if (r == -4)
            {
                reN = LoadStringLang("Error_NoConnectDevice");
            }
            else reN = r+"";
            LB_PrintResult.Text = reN;
     
           
        }
 
        /// <summary>
        /// Same lock and restore as start. A success re-enables Start and head cleaning; any code
        /// not listed leaves the result label empty.
        /// </summary>
        private void btn_StopPrint_Click(object sender, EventArgs e)
        {
            HoldEnable();
            AllEnable(false);
            int r = Device.stopPrint(devID);            
            RecoverEnable();
            string reN = "";
            if (r == 1)
            {
                reN = LoadStringLang("StopPrint_OK");
                btn_StopPrint.Enabled = false;
                btn_StartPrint.Enabled = true;
                btn_CleanPrintHead.Enabled = true;
                
            }
            else if (r == -4)
            {
                reN = LoadStringLang("Error_NoConnectDevice");
            }
            else if (r == -2)
            {
                reN = LoadStringLang("Error_ReceiveData");
            }
            else if (r == 0)
            {
                reN = LoadStringLang("Error_Receive");
            }
            LB_PrintResult.Text = reN;
        }

        private void btn_AppendLocalDynText_Click(object sender, EventArgs e)
        {

            // Names and data are sent as UTF-8 bytes with byte counts, not character counts: "中"
            // gives length 3, "A" gives 1.
            string textName = txt_AppendLocalDynamicText_TextName.Text;
            string dataStr = txt_AppendLocalDynamicText_Data.Text;
            byte[] textNameBytes = Encoding.GetEncoding("UTF-8").GetBytes(textName);
            byte[] dataBytes = Encoding.GetEncoding("UTF-8").GetBytes(dataStr);
            int r = Device.appendLocalDynamicText(devID, dataBytes.Length, dataBytes, textNameBytes.Length, textNameBytes);
            // Codes other than 1, -109 and -4 leave the previous message in place.
            if (r == 1)
            {
                LB_DynTextResult.Text = LoadStringLang("AppendLocalDynText_OK");
            }
            else if (r == -109)
            {
                LB_DynTextResult.Text = LoadStringLang("Error_Append_Full");
            }
            else if (r == -4)
            {
                LB_DynTextResult.Text = LoadStringLang("Error_NoConnectDevice");
            }
        }

       

       /// <summary>
       /// Sends the entries added with Append; a code with no branch sets the label to an empty
       /// string.
       /// </summary>
       private void btn_SendLocalDynText_Click(object sender, EventArgs e)
        {
             string reN="";
            int r = Device.sendLocalDynamicText(devID);
            if (r == 1)
            {
                reN = LoadStringLang("SendLocalDynText_OK");
            }
            else if (r == -106)
            {
                reN = LoadStringLang("Error_NoPrinting");
            }
            else if (r == -107)
            {
                reN = LoadStringLang("Error_NoDynamicText");
            }
            else if (r == -108)
            {
                reN = LoadStringLang("Error_DataNoEqual");
            }
            else if(r==-1)
            {
                reN = LoadStringLang("Error_SendData");
            }
            else if (r == -4)
            {
                reN = LoadStringLang("Error_NoConnectDevice");
            }
            else if (r == -110)
            {
                reN = LoadStringLang("Error_WrongData");
            }
            else if (r == -2)
            {
                reN = LoadStringLang("Error_ReceiveData");
            }
            else if (r == 0)
            {
                reN = LoadStringLang("Error_Receive");
            }
            
           
            LB_DynTextResult.Text = reN;

        }

        /// <summary>
        /// Success or failure is reported in the same label as append and send, replacing their
        /// last message.
        /// </summary>
        private void btn_CleanLocalDynText_Click(object sender, EventArgs e)
        {
            string reN = "";
            int r = Device.cleanLocalDynamicText(devID);
            if (r == 1)
            {
                reN = LoadStringLang("CleanLocalDynText_OK");
            }
            else if (r == -4)
            {
                reN = LoadStringLang("Error_NoConnectDevice");
            }
            else if (r == 0)
            {
                reN = LoadStringLang("Error_Receive");
            }
            LB_DynTextResult.Text = reN;
        }

        /// <summary>
        /// Handled like the local clean; codes other than 1, -4 and 0 blank the label.
        /// </summary>
        private void btn_CleanDevDynText_Click(object sender, EventArgs e)
        {
            string reN = "";
            int r = Device.cleanDeviceDynamicText(devID);
            if (r == 1)
            {
                reN = LoadStringLang("CleanDeviceDynText_OK");
            }
            else if (r == -4)
            {
                reN = LoadStringLang("Error_NoConnectDevice");
            }
            else if (r == 0)
            {
                reN = LoadStringLang("Error_Receive");
            }
           
            
            LB_DynTextResult.Text = reN;
        }

        private void btn_GetDeviceSN_Click(object sender, EventArgs e)
        {
             int r = other.getDeviceSN(devID, ref devSN);

            // A call reporting 1 but leaving the serial number at 0 is still shown as a failure.
            if (r == 1)
            {
                if (devSN != 0)
                {
                    LB_GetSN.Text = devSN.ToString();
                }
                else
                {
                    LB_GetSN.Text = LoadStringLang("Error_GetSN_Fail");
                }

            }
            else if (r == -4)
            {
                LB_GetSN.Text = LoadStringLang("Error_NoConnectDevice");
            }

        }

        private void btn_GetDevIP_Click(object sender, EventArgs e)
        {
            // The whole 20-byte buffer is decoded, so unused bytes stay as NUL characters in the
            // label text; unlike the status name, nothing is trimmed.
            byte[] devIP = new byte[20];
            int r = other.getDeviceIP(devID, ref devIP[0]);

            if (r == 1)
            {
                LB_GetIP.Text = Encoding.GetEncoding("UTF-8").GetString(devIP);
            }
            else if (r == -4)
            {
                LB_GetIP.Text = LoadStringLang("Error_NoConnectDevice");
            }

        }

        private void btn_GetPrintStatus_Click(object sender, EventArgs e)
        {
            // This local hides the field of the same name; starting at -1, a value other than 0 or
            // 1 leaves the label unchanged.
            int IsPrinting = -1;
            byte[] msgName = new byte[10];

            int r = other.getPrintStatus(devID, ref IsPrinting, ref msgName[0]);
            if (r == 1)
            {
                if (IsPrinting == 1)//printing
                {
                    string strMsgName = System.Text.Encoding.GetEncoding("UTF-8").GetString(msgName);
                    // The name buffer is 10 bytes; trimming removes the NUL bytes after a shorter
                    // name, e.g. "AB" followed by eight zeros becomes "AB".
                    LB_GetStatus.Text = strMsgName.Trim("\0".ToCharArray()) + " " + LoadStringLang("PrintStatus_Ing");
                }
                else if (IsPrinting == 0)//no printing
                {
                    LB_GetStatus.Text = LoadStringLang("Error_NoPrinting");
                }
            }
            else if (r == -4)
            {
                LB_GetStatus.Text = LoadStringLang("Error_NoConnectDevice");
            }
        }

        private void btn_GetPrintCounter_Click(object sender, EventArgs e)
        {
            uint PrintCounter = 0;

            // The counter is shown only when the call returns 1; other codes except -4 leave the
            // old value on screen.
            int r = other.getPrintCounter(devID, ref PrintCounter);
            if (r == 1)
            {
                LB_GetCounter.Text = PrintCounter.ToString();
            }
            else if (r == -4)
            {
                LB_GetCounter.Text = LoadStringLang("Error_NoConnectDevice");
            }
        }

        private void btn_CleanPrintHead_Click(object sender, EventArgs e)
        {
            // Reports into its own label, separate from the print result label.
            int r = other.cleanPrinterHead(devID);
            if (r == 1)
            {
                lab_CleanPrintHead.Text = LoadStringLang("CleanPrintHead_OK");
            }
            else if (r == -4)
            {
                lab_CleanPrintHead.Text = LoadStringLang("Error_NoConnectDevice");
            }
        }

        
        #region Support language
        /// <summary>
        /// Stays null until a language file loads; while null, LoadStringLang returns "" and every
        /// result message is blank.
        /// </summary>
        libXML m_LangXML = null;
        /// <summary>
        /// Set while the combo is filled from code, so SelectedIndexChanged does not load the
        /// language again.
        /// </summary>
        bool bInLoadLang = false;
        /// <summary>
        /// Reads Language.xml from the current directory, not the program folder, and takes the
        /// Language attribute of the "target" node. With no config file the designer texts stay;
        /// with no attribute strLang stays "" and the file ".xml" is looked for.
        /// </summary>
        private void LoadUILanguage()
        {
            string strFile = System.Environment.CurrentDirectory + @"\Language.xml";
            string strLang = "";
            if (!File.Exists(strFile)) return;
            libXML ConfigXML = new libXML();
            ConfigXML.OpenXML(strFile);

            XmlNode ConfigNode = ConfigXML.GetNode("target");
            foreach (XmlAttribute attr in ConfigNode.Attributes)
            {
                if (attr.Name == "Language")
                {
                    strLang = attr.Value;
                    break;
                }
            }
            LoadUILanguage(strLang);
        }
        private void LoadUILanguage(string strLang)
        {

            // Relative path resolved against the current directory, e.g. "English" becomes
            // "English.xml"; a missing file changes nothing.
            string strFile = strLang + ".xml";
            if (File.Exists(strFile))
            {
                m_LangXML = new libXML();
                m_LangXML.OpenXML(strFile);
                LoadControlLang(m_LangXML, this);
                LoadLangCombo(strLang);
            }
        }
        /// <summary>
        /// Translates each control by its Name under /Translate/Language. Buttons keep their text
        /// when the lookup is empty, while labels and group boxes always take the returned value,
        /// so result labels are overwritten on every language load.
        /// </summary>
        private void LoadControlLang(libXML lxml_Lang, Control ctrl_start)
        {
            Control ctrl;
            for (int i = 0; i < ctrl_start.Controls.Count; i++)
            {
                ctrl = ctrl_start.Controls[i];
                if(ctrl is Button)
                {
                    string strValue = lxml_Lang.GetNodeValue("/Translate/Language/" + ctrl.Name);
                    if (strValue.Length > 0)
                    {
                        ctrl.Text = strValue;
                    }
                }
                else if (ctrl is Label)
                {
                    string strValue = lxml_Lang.GetNodeValue("/Translate/Language/" + ctrl.Name);
                    ctrl.Text = strValue;
                }
                else if (ctrl is GroupBox)
                {
                    string strValue = lxml_Lang.GetNodeValue("/Translate/Language/" + ctrl.Name);
                    ctrl.Text = strValue;
                }
                 
                // Recursion reaches nested controls, e.g. MainForm, then panel1, then grp_Query,
                // then LB_SN.
                if (ctrl.HasChildren)
                {
                    LoadControlLang(lxml_Lang, ctrl);
                }
            }
            return;
        }

        /// <summary>
        /// Messages are looked up under the Information node, e.g. "Connect_OK" reads
        /// /Translate/Language/Information/Connect_OK.
        /// </summary>
        private string LoadStringLang(string strKey)
        {
            string strValue = "";
            if (m_LangXML == null) return strValue;
            strValue = m_LangXML.GetNodeValue("/Translate/Language/Information/" + strKey);
            return strValue;
        }

        /// <summary>
        /// Item order is fixed: index 0 is English and index 1 Chinese; any language name other
        /// than "English" selects index 1.
        /// </summary>
        private void LoadLangCombo(string StrLanguage)
        {
            cbo_Lang.Items.Clear();
            cbo_Lang.Items.Add(LoadStringLang("Lang_ENG"));
            cbo_Lang.Items.Add(LoadStringLang("Lang_CHN"));
            // Setting SelectedIndex raises SelectedIndexChanged, which would reload the language
            // and rebuild this combo again.
            bInLoadLang = true;
            if (StrLanguage == "English")
            {
                cbo_Lang.SelectedIndex = 0;
            }
            else
            {
                cbo_Lang.SelectedIndex = 1;
            }
            bInLoadLang = false;
        }

        /// <summary>
        /// Index 0 loads English and any other index Chinese; the reload retranslates the whole
        /// form, including the result labels.
        /// </summary>
        private void cbo_Lang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bInLoadLang) return;
            if (cbo_Lang.SelectedIndex == 0)
            {
                LoadUILanguage("English");
            }
            else
            {
                LoadUILanguage("Chinese");
            }

        }
        #endregion
    }
}
