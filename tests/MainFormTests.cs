/*
 * UI tests drive MainForm through its named controls: Find looks a control up anywhere in the form
 * tree, Type sets its text and Click presses a button, then the result labels and Enabled states
 * are checked. Each test gets a fresh form, and Dispose stops any print and disconnects first
 * because printer state outlives a form, as the reconnect test shows; the assembly attribute turns
 * off parallel runs for the same reason. Paths a user cannot reach, such as key filtering or the
 * hidden clean-head button, are fired through Raise.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using SDKTest;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the real form, shown under Xvfb, against the printer stand-in in stubs/.
public class MainFormTests : IDisposable
{
    /// <summary>
    /// Buttons that need a connection: all are disabled before connecting and after disconnecting,
    /// and all except btn_StopPrint turn on when connecting to an idle printer.
    /// </summary>
    static readonly string[] DeviceButtons =
    {
        "btn_ReleaseConnect", "btn_StartPrint", "btn_StopPrint", "btn_AppendLocalDynText", "btn_SendLocalDynText",
        "btn_CleanLocalDynText", "btn_CleanDeviceDynText", "btn_GetDeviceSN", "btn_GetDeviceIP",
        "btn_GetPrintStatus", "btn_GetPrintCounter"
    };

    readonly MainForm form;

    public MainFormTests()
    {
        // Makes relative paths such as Chinese.xml in SwitchLanguage resolve in the test output
        // folder.
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        form = Open();
    }

    // Leaves the printer idle and disconnected for the next test.
    public void Dispose()
    {
        // Stop is enabled only while printing, so this ends a running print before releasing the
        // connection.
        if (Find(form, "btn_StopPrint").Enabled) Click(form, "btn_StopPrint");
        if (Find(form, "btn_ReleaseConnect").Enabled) Click(form, "btn_ReleaseConnect");
        form.Close();
    }

    static MainForm Open()
    {
        var f = new MainForm();
        f.Show();
        return f;
    }

    /// <summary>
    /// searchAllChildren is true so controls inside group boxes are found; index 0 throws when the
    /// name is missing, which fails the test.
    /// </summary>
    static Control Find(Form f, string name) => f.Controls.Find(name, true)[0];
    /// <summary>
    /// PerformClick does nothing on a disabled or hidden button, which is why the hidden clean-head
    /// button goes through Raise instead.
    /// </summary>
    static void Click(Form f, string name) => ((Button)Find(f, name)).PerformClick();
    static void Type(Form f, string name, string text) => Find(f, name).Text = text;

    static void ConnectTo(Form f)
    {
        Type(f, "txt_IP", "127.0.0.1");
        Click(f, "btn_CreateConnect");
    }

    static void Print(Form f, string msgName)
    {
        Type(f, "txt_StartPrint_MsgName", msgName);
        Click(f, "btn_StartPrint");
    }

    /// <summary>
    /// Calls a protected Control method such as OnKeyPress or OnClick by reflection, firing the
    /// handlers whether or not the control is visible.
    /// </summary>
    static object Raise(Control ctrl, string method, EventArgs args) =>
        typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctrl, new object[] { args });

    string Text(string name) => Find(form, name).Text;

    [Fact]
    public void Start()
    {
        Assert.Equal("SDK Demo V1.0.0", form.Text);
        Assert.True(Find(form, "btn_CreateConnect").Enabled);
        // The button name is the failure message, so a failing run says which button was wrong.
        foreach (string name in DeviceButtons) Assert.False(Find(form, name).Enabled, name);
        Assert.False(Find(form, "btn_CleanPrintHead").Visible);
        Assert.Equal("Message Name:", Text("lab_StartPrint_MsgName"));
        var combo = (ComboBox)Find(form, "cbo_Lang");
        Assert.Equal(new object[] { "English", "Chinese" }, combo.Items.Cast<object>());
        Assert.Equal(0, combo.SelectedIndex);
    }

    [Fact]
    public void SwitchLanguage()
    {
        var combo = (ComboBox)Find(form, "cbo_Lang");
        combo.SelectedIndex = 1;
        var chinese = new XmlDocument();
        chinese.Load("Chinese.xml");
        // Each child of Language other than Information is named after a control and holds its
        // text, so the loop checks the whole translation against the form.
        foreach (XmlNode entry in chinese.SelectSingleNode("/Translate/Language").ChildNodes)
        {
            if (entry.Name != "Information") Assert.Equal(entry.InnerText, Text(entry.Name));
        }
        // The combo items are relabelled while the selection stays on index 1.
        Assert.Equal(new object[] { "英文", "中文" }, combo.Items.Cast<object>());
        Assert.Equal(1, combo.SelectedIndex);

        combo.SelectedIndex = 0;
        Assert.Equal("Connect", Text("btn_CreateConnect"));
        Assert.Equal("Dynamic Text", Text("grp_Dynamic"));
        Assert.Equal(new object[] { "English", "Chinese" }, combo.Items.Cast<object>());
    }

    [Fact]
    public void IpBoxTakesDigitsDotAndBackspaceOnly()
    {
        // Tries a digit, a dot, backspace and a letter; only the letter is marked Handled, meaning
        // it is rejected.
        foreach (char key in "0.\ba")
        {
            var press = new KeyPressEventArgs(key);
            Raise(Find(form, "txt_IP"), "OnKeyPress", press);
            Assert.Equal(key == 'a', press.Handled);
        }
    }

    [Fact]
    public void Connect()
    {
        ConnectTo(form);
        Assert.Equal("Connected", Text("LB_ConnectResult"));
        Assert.False(Find(form, "btn_CreateConnect").Enabled);
        // Stop stays disabled because the printer is idle.
        foreach (string name in DeviceButtons) Assert.Equal(name != "btn_StopPrint", Find(form, name).Enabled);
    }

    [Fact]
    public void ConnectErrors()
    {
        Type(form, "txt_IP", "");
        Click(form, "btn_CreateConnect");
        // An empty address does nothing, not even setting the result label.
        Assert.Equal("", Text("LB_ConnectResult"));

        Type(form, "txt_IP", "1.2.3");
        Click(form, "btn_CreateConnect");
        Assert.Equal("Connect failed", Text("LB_ConnectResult"));
        // After a failed connect the Connect button stays usable for another try.
        Assert.True(Find(form, "btn_CreateConnect").Enabled);
    }

    [Fact]
    public void ConnectToPrintingPrinterEnablesStopOnly()
    {
        ConnectTo(form);
        Print(form, "demo");
        // Releasing the connection leaves the printer printing, so reconnecting enables Stop
        // instead of Start.
        Click(form, "btn_ReleaseConnect");
        ConnectTo(form);
        Assert.False(Find(form, "btn_StartPrint").Enabled);
        Assert.True(Find(form, "btn_StopPrint").Enabled);
    }

    [Fact]
    public void Disconnect()
    {
        ConnectTo(form);
        Click(form, "btn_ReleaseConnect");
        Assert.Equal("Disconnected", Text("LB_ConnectResult"));
        Assert.True(Find(form, "btn_CreateConnect").Enabled);
        foreach (string name in DeviceButtons) Assert.False(Find(form, name).Enabled, name);
    }

    // The handle is static: a second form that connects and disconnects leaves the first one
    // with a released handle, and every device call of the first then fails.
    [Fact]
    public void ReleasedHandleFailsEveryCall()
    {
        ConnectTo(form);
        MainForm other = Open();
        ConnectTo(other);
        Click(other, "btn_ReleaseConnect");
        other.Close();

        // Once the other form has released the shared handle, every call from this form reports
        // failure.
        Click(form, "btn_ReleaseConnect");
        Assert.Equal("Disconnect failed", Text("LB_ConnectResult"));
        Print(form, "demo");
        Assert.Equal("Device not connected", Text("LB_PrintResult"));
        Click(form, "btn_AppendLocalDynText");
        Assert.Equal("Device not connected", Text("LB_DynTextResult"));
        foreach (string button in new[] { "btn_SendLocalDynText", "btn_CleanLocalDynText", "btn_CleanDeviceDynText" })
        {
            // Clearing the label first ensures each button writes its own message instead of
            // leaving the previous one.
            Type(form, "LB_DynTextResult", "");
            Click(form, button);
            Assert.Equal("Device not connected", Text("LB_DynTextResult"));
        }
        Click(form, "btn_GetDeviceSN");
        Click(form, "btn_GetDeviceIP");
        Click(form, "btn_GetPrintStatus");
        Click(form, "btn_GetPrintCounter");
        // Raised directly because btn_CleanPrintHead is hidden.
        Raise(Find(form, "btn_CleanPrintHead"), "OnClick", EventArgs.Empty);
        foreach (string label in new[] { "LB_GetSN", "LB_GetIP", "LB_GetStatus", "LB_GetCounter", "lab_CleanPrintHead" })
        {
            Assert.Equal("Device not connected", Text(label));
        }
        Click(form, "btn_StopPrint");
        Assert.Equal("Device not connected", Text("LB_PrintResult"));
    }

    [Fact]
    public void StartPrint()
    {
        ConnectTo(form);
        // An empty message name is refused before anything is sent.
        Print(form, "");
        Assert.Equal("Please enter a message name", Text("LB_PrintResult"));
        Print(form, "demo");
        Assert.Equal("Print started", Text("LB_PrintResult"));
        Assert.False(Find(form, "btn_StartPrint").Enabled);
        Assert.True(Find(form, "btn_StopPrint").Enabled);
    }

    [Fact]
    public void StartPrintWhilePrintingFollowsThePrinter()
    {
        ConnectTo(form);
        MainForm other = Open();
        ConnectTo(other);
        Print(other, "demo");

        // The other form already started printing on the same printer, so this start is refused,
        // yet the buttons still switch to the printing state.
        Print(form, "demo");
        Assert.Equal("Already printing", Text("LB_PrintResult"));
        Assert.False(Find(form, "btn_StartPrint").Enabled);
        Assert.True(Find(form, "btn_StopPrint").Enabled);
        other.Close();
    }

    [Fact]
    public void StopPrint()
    {
        ConnectTo(form);
        Print(form, "demo");
        Click(form, "btn_StopPrint");
        Assert.Equal("Print stopped", Text("LB_PrintResult"));
        Assert.False(Find(form, "btn_StopPrint").Enabled);
        Assert.True(Find(form, "btn_StartPrint").Enabled);
    }

    [Fact]
    public void AppendAndSendDynamicTextCountsPrints()
    {
        ConnectTo(form);
        Print(form, "demo");
        Click(form, "btn_GetPrintCounter");
        // Read as a number so the later check is arithmetic: a counter of 5 must become 7 after
        // the two appended texts are sent.
        uint before = uint.Parse(Text("LB_GetCounter"));
        Type(form, "txt_AppendLocalDynamicText_TextName", "source");
        // Both entries go to the same text name, one of them non-ASCII.
        foreach (string data in new[] { "Lot 42", "批号" })
        {
            Type(form, "txt_AppendLocalDynamicText_Data", data);
            Click(form, "btn_AppendLocalDynText");
            Assert.Equal("Dynamic text appended", Text("LB_DynTextResult"));
        }
        Click(form, "btn_SendLocalDynText");
        Assert.Equal("Dynamic text sent", Text("LB_DynTextResult"));
        Click(form, "btn_GetPrintCounter");
        Assert.Equal((before + 2).ToString(), Text("LB_GetCounter"));
    }

    [Fact]
    public void AppendToAFullQueueFails()
    {
        ConnectTo(form);
        // Eight appends succeed, so the local queue takes eight entries and the ninth is refused.
        for (int i = 0; i < 8; i++) Click(form, "btn_AppendLocalDynText");
        Assert.Equal("Dynamic text appended", Text("LB_DynTextResult"));
        Click(form, "btn_AppendLocalDynText");
        Assert.Equal("Local dynamic text queue is full", Text("LB_DynTextResult"));
    }

    [Fact]
    public void SendNeedsPrintingAndQueuedText()
    {
        ConnectTo(form);
        Click(form, "btn_AppendLocalDynText");
        Click(form, "btn_SendLocalDynText");
        // Sending while idle fails even with text queued.
        Assert.Equal("Not printing", Text("LB_DynTextResult"));

        Print(form, "demo");
        Click(form, "btn_CleanLocalDynText");
        Assert.Equal("Local dynamic text cleaned", Text("LB_DynTextResult"));
        Click(form, "btn_SendLocalDynText");
        // After the local queue is cleaned there is nothing left to send.
        Assert.Equal("No dynamic text to send", Text("LB_DynTextResult"));
    }

    [Fact]
    public void CleanDeviceDynamicText()
    {
        ConnectTo(form);
        Click(form, "btn_CleanDeviceDynText");
        Assert.Equal("Device dynamic text cleaned", Text("LB_DynTextResult"));
    }

    [Fact]
    public void GetDeviceSNAndIP()
    {
        ConnectTo(form);
        Click(form, "btn_GetDeviceSN");
        Assert.NotEqual(0u, uint.Parse(Text("LB_GetSN")));
        Click(form, "btn_GetDeviceIP");
        // The IP label may end in NUL characters, which are trimmed before comparing.
        Assert.Equal("127.0.0.1", Text("LB_GetIP").TrimEnd('\0'));
    }

    [Fact]
    public void GetPrintStatus()
    {
        ConnectTo(form);
        Click(form, "btn_GetPrintStatus");
        Assert.Equal("Not printing", Text("LB_GetStatus"));
        Print(form, "demo");
        Click(form, "btn_GetPrintStatus");
        // While printing, the status joins the message name and the word Printing.
        Assert.Equal("demo Printing", Text("LB_GetStatus"));
    }

    [Fact]
    public void CleanPrintHeadStaysHiddenButWorks()
    {
        ConnectTo(form);
        Button button = (Button)Find(form, "btn_CleanPrintHead");
        Assert.False(button.Visible);
        // The hidden button still cleans the head when its click is raised directly.
        Raise(button, "OnClick", EventArgs.Empty);
        Assert.Equal("Print head cleaned", Text("lab_CleanPrintHead"));
    }
}
