namespace SDKTest
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.lab_IP = new System.Windows.Forms.Label();
            this.txt_IP = new System.Windows.Forms.TextBox();
            this.grb_Connect = new System.Windows.Forms.GroupBox();
            this.btn_CreateConnect = new System.Windows.Forms.Button();
            this.btn_ReleaseConnect = new System.Windows.Forms.Button();
            this.LB_ConnectResult = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grp_Query = new System.Windows.Forms.GroupBox();
            this.LB_Counter = new System.Windows.Forms.Label();
            this.LB_PrintStatus = new System.Windows.Forms.Label();
            this.LB_IP = new System.Windows.Forms.Label();
            this.LB_SN = new System.Windows.Forms.Label();
            this.LB_GetCounter = new System.Windows.Forms.Label();
            this.LB_GetSN = new System.Windows.Forms.Label();
            this.btn_GetDeviceIP = new System.Windows.Forms.Button();
            this.btn_GetDeviceSN = new System.Windows.Forms.Button();
            this.LB_GetStatus = new System.Windows.Forms.Label();
            this.LB_GetIP = new System.Windows.Forms.Label();
            this.btn_GetPrintCounter = new System.Windows.Forms.Button();
            this.btn_GetPrintStatus = new System.Windows.Forms.Button();
            this.grp_Dynamic = new System.Windows.Forms.GroupBox();
            this.txt_AppendLocalDynamicText_Data = new System.Windows.Forms.TextBox();
            this.LB_DynText = new System.Windows.Forms.Label();
            this.txt_AppendLocalDynamicText_TextName = new System.Windows.Forms.TextBox();
            this.LB_DynSourceName = new System.Windows.Forms.Label();
            this.LB_DynTextResult = new System.Windows.Forms.Label();
            this.btn_CleanDeviceDynText = new System.Windows.Forms.Button();
            this.btn_CleanLocalDynText = new System.Windows.Forms.Button();
            this.btn_SendLocalDynText = new System.Windows.Forms.Button();
            this.btn_AppendLocalDynText = new System.Windows.Forms.Button();
            this.grb_Print = new System.Windows.Forms.GroupBox();
            this.LB_MsgExt = new System.Windows.Forms.Label();
            this.txt_StartPrint_MsgName = new System.Windows.Forms.TextBox();
            this.btn_StartPrint = new System.Windows.Forms.Button();
            this.btn_StopPrint = new System.Windows.Forms.Button();
            this.LB_PrintResult = new System.Windows.Forms.Label();
            this.lab_StartPrint_MsgName = new System.Windows.Forms.Label();
            this.lab_CleanPrintHead = new System.Windows.Forms.Label();
            this.btn_CleanPrintHead = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbo_Lang = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.grb_Connect.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grp_Query.SuspendLayout();
            this.grp_Dynamic.SuspendLayout();
            this.grb_Print.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_IP
            // 
            this.lab_IP.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_IP.Location = new System.Drawing.Point(116, 37);
            this.lab_IP.Name = "lab_IP";
            this.lab_IP.Size = new System.Drawing.Size(89, 23);
            this.lab_IP.TabIndex = 1;
            this.lab_IP.Text = "IP:";
            this.lab_IP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_IP
            // 
            this.txt_IP.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_IP.Location = new System.Drawing.Point(227, 35);
            this.txt_IP.Multiline = true;
            this.txt_IP.Name = "txt_IP";
            this.txt_IP.Size = new System.Drawing.Size(207, 29);
            this.txt_IP.TabIndex = 2;
            this.txt_IP.Text = "192.168.0.73";
            this.txt_IP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_IP_KeyPress);
            // 
            // grb_Connect
            // 
            this.grb_Connect.Controls.Add(this.txt_IP);
            this.grb_Connect.Controls.Add(this.lab_IP);
            this.grb_Connect.Controls.Add(this.btn_CreateConnect);
            this.grb_Connect.Controls.Add(this.btn_ReleaseConnect);
            this.grb_Connect.Controls.Add(this.LB_ConnectResult);
            this.grb_Connect.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grb_Connect.Location = new System.Drawing.Point(12, 36);
            this.grb_Connect.Name = "grb_Connect";
            this.grb_Connect.Size = new System.Drawing.Size(1025, 125);
            this.grb_Connect.TabIndex = 38;
            this.grb_Connect.TabStop = false;
            this.grb_Connect.Text = "Connect";
            // 
            // btn_CreateConnect
            // 
            this.btn_CreateConnect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_CreateConnect.Location = new System.Drawing.Point(486, 26);
            this.btn_CreateConnect.Name = "btn_CreateConnect";
            this.btn_CreateConnect.Size = new System.Drawing.Size(180, 45);
            this.btn_CreateConnect.TabIndex = 38;
            this.btn_CreateConnect.Text = "Connect";
            this.btn_CreateConnect.UseVisualStyleBackColor = true;
            this.btn_CreateConnect.Click += new System.EventHandler(this.btn_CreateConnect_Click);
            // 
            // btn_ReleaseConnect
            // 
            this.btn_ReleaseConnect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_ReleaseConnect.Location = new System.Drawing.Point(681, 26);
            this.btn_ReleaseConnect.Name = "btn_ReleaseConnect";
            this.btn_ReleaseConnect.Size = new System.Drawing.Size(180, 45);
            this.btn_ReleaseConnect.TabIndex = 39;
            this.btn_ReleaseConnect.Text = "Disconnect";
            this.btn_ReleaseConnect.UseVisualStyleBackColor = true;
            this.btn_ReleaseConnect.Click += new System.EventHandler(this.btn_ReleaseConnect_Click);
            // 
            // LB_ConnectResult
            // 
            this.LB_ConnectResult.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LB_ConnectResult.Location = new System.Drawing.Point(492, 74);
            this.LB_ConnectResult.Name = "LB_ConnectResult";
            this.LB_ConnectResult.Size = new System.Drawing.Size(289, 27);
            this.LB_ConnectResult.TabIndex = 51;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grp_Query);
            this.panel1.Controls.Add(this.grp_Dynamic);
            this.panel1.Controls.Add(this.grb_Print);
            this.panel1.Controls.Add(this.lab_CleanPrintHead);
            this.panel1.Controls.Add(this.btn_CleanPrintHead);
            this.panel1.Location = new System.Drawing.Point(0, 167);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1049, 479);
            this.panel1.TabIndex = 39;
            // 
            // grp_Query
            // 
            this.grp_Query.Controls.Add(this.LB_Counter);
            this.grp_Query.Controls.Add(this.LB_PrintStatus);
            this.grp_Query.Controls.Add(this.LB_IP);
            this.grp_Query.Controls.Add(this.LB_SN);
            this.grp_Query.Controls.Add(this.LB_GetCounter);
            this.grp_Query.Controls.Add(this.LB_GetSN);
            this.grp_Query.Controls.Add(this.btn_GetDeviceIP);
            this.grp_Query.Controls.Add(this.btn_GetDeviceSN);
            this.grp_Query.Controls.Add(this.LB_GetStatus);
            this.grp_Query.Controls.Add(this.LB_GetIP);
            this.grp_Query.Controls.Add(this.btn_GetPrintCounter);
            this.grp_Query.Controls.Add(this.btn_GetPrintStatus);
            this.grp_Query.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grp_Query.Location = new System.Drawing.Point(12, 296);
            this.grp_Query.Name = "grp_Query";
            this.grp_Query.Size = new System.Drawing.Size(1025, 164);
            this.grp_Query.TabIndex = 72;
            this.grp_Query.TabStop = false;
            // 
            // LB_Counter
            // 
            this.LB_Counter.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LB_Counter.Location = new System.Drawing.Point(211, 105);
            this.LB_Counter.Name = "LB_Counter";
            this.LB_Counter.Size = new System.Drawing.Size(93, 27);
            this.LB_Counter.TabIndex = 65;
            this.LB_Counter.Text = "Counter:";
            this.LB_Counter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LB_PrintStatus
            // 
            this.LB_PrintStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LB_PrintStatus.Location = new System.Drawing.Point(665, 105);
            this.LB_PrintStatus.Name = "LB_PrintStatus";
            this.LB_PrintStatus.Size = new System.Drawing.Size(94, 27);
            this.LB_PrintStatus.TabIndex = 64;
            this.LB_PrintStatus.Text = "Status:";
            this.LB_PrintStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LB_IP
            // 
            this.LB_IP.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LB_IP.Location = new System.Drawing.Point(667, 42);
            this.LB_IP.Name = "LB_IP";
            this.LB_IP.Size = new System.Drawing.Size(84, 27);
            this.LB_IP.TabIndex = 63;
            this.LB_IP.Text = "IP:";
            this.LB_IP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LB_SN
            // 
            this.LB_SN.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LB_SN.Location = new System.Drawing.Point(207, 42);
            this.LB_SN.Name = "LB_SN";
            this.LB_SN.Size = new System.Drawing.Size(97, 25);
            this.LB_SN.TabIndex = 56;
            this.LB_SN.Text = "SN:";
            this.LB_SN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LB_GetCounter
            // 
            this.LB_GetCounter.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LB_GetCounter.Location = new System.Drawing.Point(305, 108);
            this.LB_GetCounter.Name = "LB_GetCounter";
            this.LB_GetCounter.Size = new System.Drawing.Size(166, 27);
            this.LB_GetCounter.TabIndex = 63;
            // 
            // LB_GetSN
            // 
            this.LB_GetSN.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LB_GetSN.Location = new System.Drawing.Point(305, 45);
            this.LB_GetSN.Name = "LB_GetSN";
            this.LB_GetSN.Size = new System.Drawing.Size(166, 25);
            this.LB_GetSN.TabIndex = 55;
            // 
            // btn_GetDeviceIP
            // 
            this.btn_GetDeviceIP.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_GetDeviceIP.Location = new System.Drawing.Point(486, 32);
            this.btn_GetDeviceIP.Name = "btn_GetDeviceIP";
            this.btn_GetDeviceIP.Size = new System.Drawing.Size(180, 45);
            this.btn_GetDeviceIP.TabIndex = 47;
            this.btn_GetDeviceIP.Text = "Get Device IP";
            this.btn_GetDeviceIP.UseVisualStyleBackColor = true;
            this.btn_GetDeviceIP.Click += new System.EventHandler(this.btn_GetDevIP_Click);
            // 
            // btn_GetDeviceSN
            // 
            this.btn_GetDeviceSN.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_GetDeviceSN.Location = new System.Drawing.Point(21, 32);
            this.btn_GetDeviceSN.Name = "btn_GetDeviceSN";
            this.btn_GetDeviceSN.Size = new System.Drawing.Size(180, 45);
            this.btn_GetDeviceSN.TabIndex = 46;
            this.btn_GetDeviceSN.Text = "Get Device SN";
            this.btn_GetDeviceSN.UseVisualStyleBackColor = true;
            this.btn_GetDeviceSN.Click += new System.EventHandler(this.btn_GetDeviceSN_Click);
            // 
            // LB_GetStatus
            // 
            this.LB_GetStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LB_GetStatus.Location = new System.Drawing.Point(763, 108);
            this.LB_GetStatus.Name = "LB_GetStatus";
            this.LB_GetStatus.Size = new System.Drawing.Size(256, 27);
            this.LB_GetStatus.TabIndex = 56;
            // 
            // LB_GetIP
            // 
            this.LB_GetIP.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LB_GetIP.Location = new System.Drawing.Point(772, 45);
            this.LB_GetIP.Name = "LB_GetIP";
            this.LB_GetIP.Size = new System.Drawing.Size(193, 27);
            this.LB_GetIP.TabIndex = 62;
            // 
            // btn_GetPrintCounter
            // 
            this.btn_GetPrintCounter.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_GetPrintCounter.Location = new System.Drawing.Point(21, 95);
            this.btn_GetPrintCounter.Name = "btn_GetPrintCounter";
            this.btn_GetPrintCounter.Size = new System.Drawing.Size(180, 45);
            this.btn_GetPrintCounter.TabIndex = 49;
            this.btn_GetPrintCounter.Text = "Get Print Counter";
            this.btn_GetPrintCounter.UseVisualStyleBackColor = true;
            this.btn_GetPrintCounter.Click += new System.EventHandler(this.btn_GetPrintCounter_Click);
            // 
            // btn_GetPrintStatus
            // 
            this.btn_GetPrintStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_GetPrintStatus.Location = new System.Drawing.Point(486, 93);
            this.btn_GetPrintStatus.Name = "btn_GetPrintStatus";
            this.btn_GetPrintStatus.Size = new System.Drawing.Size(180, 45);
            this.btn_GetPrintStatus.TabIndex = 48;
            this.btn_GetPrintStatus.Text = "Get Print Status";
            this.btn_GetPrintStatus.UseVisualStyleBackColor = true;
            this.btn_GetPrintStatus.Click += new System.EventHandler(this.btn_GetPrintStatus_Click);
            // 
            // grp_Dynamic
            // 
            this.grp_Dynamic.Controls.Add(this.txt_AppendLocalDynamicText_Data);
            this.grp_Dynamic.Controls.Add(this.LB_DynText);
            this.grp_Dynamic.Controls.Add(this.txt_AppendLocalDynamicText_TextName);
            this.grp_Dynamic.Controls.Add(this.LB_DynSourceName);
            this.grp_Dynamic.Controls.Add(this.LB_DynTextResult);
            this.grp_Dynamic.Controls.Add(this.btn_CleanDeviceDynText);
            this.grp_Dynamic.Controls.Add(this.btn_CleanLocalDynText);
            this.grp_Dynamic.Controls.Add(this.btn_SendLocalDynText);
            this.grp_Dynamic.Controls.Add(this.btn_AppendLocalDynText);
            this.grp_Dynamic.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_Dynamic.Location = new System.Drawing.Point(12, 125);
            this.grp_Dynamic.Name = "grp_Dynamic";
            this.grp_Dynamic.Size = new System.Drawing.Size(1025, 165);
            this.grp_Dynamic.TabIndex = 71;
            this.grp_Dynamic.TabStop = false;
            this.grp_Dynamic.Text = "Dynamic Text";
            // 
            // txt_AppendLocalDynamicText_Data
            // 
            this.txt_AppendLocalDynamicText_Data.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_AppendLocalDynamicText_Data.Location = new System.Drawing.Point(179, 73);
            this.txt_AppendLocalDynamicText_Data.Multiline = true;
            this.txt_AppendLocalDynamicText_Data.Name = "txt_AppendLocalDynamicText_Data";
            this.txt_AppendLocalDynamicText_Data.Size = new System.Drawing.Size(149, 33);
            this.txt_AppendLocalDynamicText_Data.TabIndex = 69;
            // 
            // LB_DynText
            // 
            this.LB_DynText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LB_DynText.Location = new System.Drawing.Point(6, 77);
            this.LB_DynText.Name = "LB_DynText";
            this.LB_DynText.Size = new System.Drawing.Size(167, 23);
            this.LB_DynText.TabIndex = 68;
            this.LB_DynText.Text = "Data:";
            this.LB_DynText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_AppendLocalDynamicText_TextName
            // 
            this.txt_AppendLocalDynamicText_TextName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_AppendLocalDynamicText_TextName.Location = new System.Drawing.Point(179, 32);
            this.txt_AppendLocalDynamicText_TextName.Multiline = true;
            this.txt_AppendLocalDynamicText_TextName.Name = "txt_AppendLocalDynamicText_TextName";
            this.txt_AppendLocalDynamicText_TextName.Size = new System.Drawing.Size(149, 33);
            this.txt_AppendLocalDynamicText_TextName.TabIndex = 67;
            // 
            // LB_DynSourceName
            // 
            this.LB_DynSourceName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LB_DynSourceName.Location = new System.Drawing.Point(10, 36);
            this.LB_DynSourceName.Name = "LB_DynSourceName";
            this.LB_DynSourceName.Size = new System.Drawing.Size(163, 23);
            this.LB_DynSourceName.TabIndex = 66;
            this.LB_DynSourceName.Text = "Source Name:";
            this.LB_DynSourceName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LB_DynTextResult
            // 
            this.LB_DynTextResult.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LB_DynTextResult.Location = new System.Drawing.Point(351, 121);
            this.LB_DynTextResult.Name = "LB_DynTextResult";
            this.LB_DynTextResult.Size = new System.Drawing.Size(510, 27);
            this.LB_DynTextResult.TabIndex = 53;
            // 
            // btn_CleanDeviceDynText
            // 
            this.btn_CleanDeviceDynText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_CleanDeviceDynText.Location = new System.Drawing.Point(681, 73);
            this.btn_CleanDeviceDynText.Name = "btn_CleanDeviceDynText";
            this.btn_CleanDeviceDynText.Size = new System.Drawing.Size(300, 35);
            this.btn_CleanDeviceDynText.TabIndex = 45;
            this.btn_CleanDeviceDynText.Text = "Clean Device Dynamic Text";
            this.btn_CleanDeviceDynText.UseVisualStyleBackColor = true;
            this.btn_CleanDeviceDynText.Click += new System.EventHandler(this.btn_CleanDevDynText_Click);
            // 
            // btn_CleanLocalDynText
            // 
            this.btn_CleanLocalDynText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_CleanLocalDynText.Location = new System.Drawing.Point(681, 32);
            this.btn_CleanLocalDynText.Name = "btn_CleanLocalDynText";
            this.btn_CleanLocalDynText.Size = new System.Drawing.Size(300, 35);
            this.btn_CleanLocalDynText.TabIndex = 44;
            this.btn_CleanLocalDynText.Text = "Clean Local Dynamic Text";
            this.btn_CleanLocalDynText.UseVisualStyleBackColor = true;
            this.btn_CleanLocalDynText.Click += new System.EventHandler(this.btn_CleanLocalDynText_Click);
            // 
            // btn_SendLocalDynText
            // 
            this.btn_SendLocalDynText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_SendLocalDynText.Location = new System.Drawing.Point(356, 73);
            this.btn_SendLocalDynText.Name = "btn_SendLocalDynText";
            this.btn_SendLocalDynText.Size = new System.Drawing.Size(310, 35);
            this.btn_SendLocalDynText.TabIndex = 43;
            this.btn_SendLocalDynText.Text = "Send Local Dynamic Text";
            this.btn_SendLocalDynText.UseVisualStyleBackColor = true;
            this.btn_SendLocalDynText.Click += new System.EventHandler(this.btn_SendLocalDynText_Click);
            // 
            // btn_AppendLocalDynText
            // 
            this.btn_AppendLocalDynText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_AppendLocalDynText.Location = new System.Drawing.Point(356, 32);
            this.btn_AppendLocalDynText.Name = "btn_AppendLocalDynText";
            this.btn_AppendLocalDynText.Size = new System.Drawing.Size(310, 35);
            this.btn_AppendLocalDynText.TabIndex = 42;
            this.btn_AppendLocalDynText.Text = "Append Local Dynamic Text";
            this.btn_AppendLocalDynText.UseVisualStyleBackColor = true;
            this.btn_AppendLocalDynText.Click += new System.EventHandler(this.btn_AppendLocalDynText_Click);
            // 
            // grb_Print
            // 
            this.grb_Print.Controls.Add(this.LB_MsgExt);
            this.grb_Print.Controls.Add(this.txt_StartPrint_MsgName);
            this.grb_Print.Controls.Add(this.btn_StartPrint);
            this.grb_Print.Controls.Add(this.btn_StopPrint);
            this.grb_Print.Controls.Add(this.LB_PrintResult);
            this.grb_Print.Controls.Add(this.lab_StartPrint_MsgName);
            this.grb_Print.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grb_Print.Location = new System.Drawing.Point(12, 6);
            this.grb_Print.Name = "grb_Print";
            this.grb_Print.Size = new System.Drawing.Size(1025, 113);
            this.grb_Print.TabIndex = 70;
            this.grb_Print.TabStop = false;
            this.grb_Print.Text = "Print";
            // 
            // LB_MsgExt
            // 
            this.LB_MsgExt.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LB_MsgExt.Location = new System.Drawing.Point(417, 28);
            this.LB_MsgExt.Name = "LB_MsgExt";
            this.LB_MsgExt.Size = new System.Drawing.Size(59, 36);
            this.LB_MsgExt.TabIndex = 66;
            this.LB_MsgExt.Text = ".MSG";
            this.LB_MsgExt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_StartPrint_MsgName
            // 
            this.txt_StartPrint_MsgName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_StartPrint_MsgName.Location = new System.Drawing.Point(227, 28);
            this.txt_StartPrint_MsgName.Multiline = true;
            this.txt_StartPrint_MsgName.Name = "txt_StartPrint_MsgName";
            this.txt_StartPrint_MsgName.Size = new System.Drawing.Size(184, 33);
            this.txt_StartPrint_MsgName.TabIndex = 65;
            // 
            // btn_StartPrint
            // 
            this.btn_StartPrint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_StartPrint.Location = new System.Drawing.Point(486, 21);
            this.btn_StartPrint.Name = "btn_StartPrint";
            this.btn_StartPrint.Size = new System.Drawing.Size(180, 45);
            this.btn_StartPrint.TabIndex = 40;
            this.btn_StartPrint.Text = "StartPrint";
            this.btn_StartPrint.UseVisualStyleBackColor = true;
            this.btn_StartPrint.Click += new System.EventHandler(this.btn_StartPrint_Click);
            // 
            // btn_StopPrint
            // 
            this.btn_StopPrint.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_StopPrint.Location = new System.Drawing.Point(681, 21);
            this.btn_StopPrint.Name = "btn_StopPrint";
            this.btn_StopPrint.Size = new System.Drawing.Size(180, 45);
            this.btn_StopPrint.TabIndex = 41;
            this.btn_StopPrint.Text = "StopPrint";
            this.btn_StopPrint.UseVisualStyleBackColor = true;
            this.btn_StopPrint.Click += new System.EventHandler(this.btn_StopPrint_Click);
            // 
            // LB_PrintResult
            // 
            this.LB_PrintResult.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LB_PrintResult.Location = new System.Drawing.Point(481, 71);
            this.LB_PrintResult.Name = "LB_PrintResult";
            this.LB_PrintResult.Size = new System.Drawing.Size(484, 34);
            this.LB_PrintResult.TabIndex = 52;
            // 
            // lab_StartPrint_MsgName
            // 
            this.lab_StartPrint_MsgName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_StartPrint_MsgName.Location = new System.Drawing.Point(29, 25);
            this.lab_StartPrint_MsgName.Name = "lab_StartPrint_MsgName";
            this.lab_StartPrint_MsgName.Size = new System.Drawing.Size(176, 36);
            this.lab_StartPrint_MsgName.TabIndex = 64;
            this.lab_StartPrint_MsgName.Text = "Message Name:";
            this.lab_StartPrint_MsgName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_CleanPrintHead
            // 
            this.lab_CleanPrintHead.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_CleanPrintHead.Location = new System.Drawing.Point(236, 541);
            this.lab_CleanPrintHead.Name = "lab_CleanPrintHead";
            this.lab_CleanPrintHead.Size = new System.Drawing.Size(289, 27);
            this.lab_CleanPrintHead.TabIndex = 57;
            // 
            // btn_CleanPrintHead
            // 
            this.btn_CleanPrintHead.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_CleanPrintHead.Location = new System.Drawing.Point(33, 541);
            this.btn_CleanPrintHead.Name = "btn_CleanPrintHead";
            this.btn_CleanPrintHead.Size = new System.Drawing.Size(165, 27);
            this.btn_CleanPrintHead.TabIndex = 50;
            this.btn_CleanPrintHead.Text = "CleanPrintHead";
            this.btn_CleanPrintHead.UseVisualStyleBackColor = true;
            this.btn_CleanPrintHead.Click += new System.EventHandler(this.btn_CleanPrintHead_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbo_Lang);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.grb_Connect);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1049, 164);
            this.panel2.TabIndex = 40;
            // 
            // cbo_Lang
            // 
            this.cbo_Lang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Lang.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo_Lang.FormattingEnabled = true;
            this.cbo_Lang.Items.AddRange(new object[] {
            "English",
            "Chinese"});
            this.cbo_Lang.Location = new System.Drawing.Point(916, 3);
            this.cbo_Lang.Name = "cbo_Lang";
            this.cbo_Lang.Size = new System.Drawing.Size(121, 30);
            this.cbo_Lang.TabIndex = 40;
            this.cbo_Lang.SelectedIndexChanged += new System.EventHandler(this.cbo_Lang_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(882, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(31, 31);
            this.pictureBox1.TabIndex = 39;
            this.pictureBox1.TabStop = false;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1049, 636);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SDKDemo";
            this.Load += new System.EventHandler(this.mainform_Load);
            this.grb_Connect.ResumeLayout(false);
            this.grb_Connect.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grp_Query.ResumeLayout(false);
            this.grp_Dynamic.ResumeLayout(false);
            this.grp_Dynamic.PerformLayout();
            this.grb_Print.ResumeLayout(false);
            this.grb_Print.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lab_IP;
        private System.Windows.Forms.TextBox txt_IP;
        private System.Windows.Forms.GroupBox grb_Connect;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txt_AppendLocalDynamicText_Data;
        private System.Windows.Forms.Label LB_DynText;
        private System.Windows.Forms.TextBox txt_AppendLocalDynamicText_TextName;
        private System.Windows.Forms.Label LB_DynSourceName;
        private System.Windows.Forms.TextBox txt_StartPrint_MsgName;
        private System.Windows.Forms.Label lab_StartPrint_MsgName;
        private System.Windows.Forms.Label LB_GetCounter;
        private System.Windows.Forms.Label LB_GetIP;
        private System.Windows.Forms.Label lab_CleanPrintHead;
        private System.Windows.Forms.Label LB_GetStatus;
        private System.Windows.Forms.Label LB_GetSN;
        private System.Windows.Forms.Label LB_DynTextResult;
        private System.Windows.Forms.Label LB_PrintResult;
        private System.Windows.Forms.Label LB_ConnectResult;
        private System.Windows.Forms.Button btn_CleanPrintHead;
        private System.Windows.Forms.Button btn_GetPrintCounter;
        private System.Windows.Forms.Button btn_GetPrintStatus;
        private System.Windows.Forms.Button btn_GetDeviceIP;
        private System.Windows.Forms.Button btn_GetDeviceSN;
        private System.Windows.Forms.Button btn_CleanDeviceDynText;
        private System.Windows.Forms.Button btn_CleanLocalDynText;
        private System.Windows.Forms.Button btn_SendLocalDynText;
        private System.Windows.Forms.Button btn_AppendLocalDynText;
        private System.Windows.Forms.Button btn_StopPrint;
        private System.Windows.Forms.Button btn_StartPrint;
        private System.Windows.Forms.Button btn_ReleaseConnect;
        private System.Windows.Forms.Button btn_CreateConnect;
        private System.Windows.Forms.GroupBox grb_Print;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grp_Dynamic;
        private System.Windows.Forms.GroupBox grp_Query;
        private System.Windows.Forms.Label LB_SN;
        private System.Windows.Forms.Label LB_IP;
        private System.Windows.Forms.Label LB_PrintStatus;
        private System.Windows.Forms.Label LB_Counter;
        private System.Windows.Forms.Label LB_MsgExt;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox cbo_Lang;
    }
}
