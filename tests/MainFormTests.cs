/*
 * Tests drive MainForm by reading its controls through reflection, with each test working in a
 * fresh temporary folder so that ComType.dat and ErrorLog.txt start absent. A timer answers every
 * modal dialog and records its type name, so tests can assert exactly which dialogs appeared.
 * Serial tests use socat to create a linked pseudo-terminal pair at one shared path. Ethernet
 * tests listen on a loopback port and use Pending to detect a connection. Tests run one at a time
 * because they change the process-wide current directory and Console.Out.
 */
using System;using System.Collections.Generic;using System.Diagnostics;using System.IO;using System.IO.Ports;using System.Linq;using System.Net;using System.Net.Sockets;using System.Reflection;using System.Threading;using System.Windows.Forms;using Xunit;
[assembly:CollectionBehavior(DisableTestParallelization=true)]
namespace DF_GUI.Tests{
/// <summary>
/// Drives MainForm as a user does, each test in its own empty working folder. Serial tests open a socat
/// pseudo-terminal linked at /dev/ttyUSB9 and need stubs/ptyshim.c preloaded (see the README).
/// </summary>
public class MainFormTests:IDisposable{const string Pty="/dev/ttyUSB9";
/// <summary>
/// Captured at construction so Dispose can step out of dir before deleting it.
/// </summary>
private string oldDir=Directory.GetCurrentDirectory();
private string dir=Path.Combine(Path.GetTempPath(),Path.GetRandomFileName());
/// <summary>
/// Holds the type names of the dialogs the answerer closed, in order; for example, a single
/// question box gives {"MessageBoxForm"}.
/// </summary>
private List<string>answered=new List<string>();
private System.Windows.Forms.Timer answerer;
private Process socat;
private MainForm form;
/// <summary>
/// The folder becomes current before anything else, and the answerer starts before any form exists,
/// so dialogs raised while a form opens are also answered.
/// </summary>
public MainFormTests(){Directory.CreateDirectory(dir);Directory.SetCurrentDirectory(dir);Answer();}
/// <summary>
/// Deleting the Pty link matters because StartPty stops waiting as soon as that path exists, so a
/// leftover link would end the next test's wait early.
/// </summary>
public void Dispose(){answerer?.Dispose();form?.Dispose();if(socat!=null){socat.Kill();socat.WaitForExit();File.Delete(Pty);}Directory.SetCurrentDirectory(oldDir);Directory.Delete(dir,true);}
/// <summary>
/// Reads any instance field of form by name, public or private; for example,
/// F&lt;ListBox&gt;("list_Baudrate").
/// </summary>
private T F<T>(string name){return(T)typeof(MainForm).GetField(name,BindingFlags.Instance|BindingFlags.NonPublic|BindingFlags.Public).GetValue(form);}
/// <summary>
/// Tests that write ComType.dat or change reply must do so before calling this.
/// </summary>
private void Open(){form=new MainForm();form.Show();}
/// <summary>
/// Polls for the link at most 50 times, 100 ms apart, so it gives up after about 5 s without
/// failing.
/// </summary>
private void StartPty(){socat=Process.Start("socat","pty,raw,echo=0,link="+Pty+" pty,raw,echo=0,link="+Path.Combine(dir,"supply"));for(int i=0;i<50&&!File.Exists(Pty);i++)Thread.Sleep(100);}
/// <summary>Answers each modal window (a MessageBox, the About box) with reply, noting its type, so that none hangs a test.</summary>
private DialogResult reply=DialogResult.OK;
/// <summary>
/// Copying OpenForms with ToArray keeps the enumeration stable while dialogs close. Checking for
/// DialogResult.None skips a dialog that is already closing, so no dialog is counted twice.
/// </summary>
private void Answer(){answerer=new System.Windows.Forms.Timer{Interval=100};answerer.Tick+=(s,e)=>{foreach(Form f in Application.OpenForms.Cast<Form>().ToArray())if(f.Modal&&f.DialogResult==DialogResult.None){answered.Add(f.GetType().Name);f.DialogResult=reply;}};answerer.Start();}
/// <summary>
/// The lists are set in cascade order. Baud index 1 is "115200", data bits index 2 is "8" and stop
/// bits index 2 is "2"; parity index 1 is "None" and 3 is "Even".
/// </summary>
private void ChooseSerial(int parity){F<RadioButton>("radiobtn_Rs232").Checked=true;ListBox ports=F<ListBox>("list_Rs232_1");ports.SelectedIndex=ports.Items.IndexOf(Pty);F<ListBox>("list_Baudrate").SelectedIndex=1;F<ListBox>("list_DataBits").SelectedIndex=2;F<ListBox>("list_Parity").SelectedIndex=parity;F<ListBox>("list_StopBits").SelectedIndex=2;}
/// <summary>
/// Expects exactly the values ChooseSerial selects.
/// </summary>
private void AssertSerialOpen(Parity parity){SerialPort port=form.serialPort1;Assert.True(port.IsOpen);Assert.Equal(Pty,port.PortName);Assert.Equal(115200,port.BaudRate);Assert.Equal(8,port.DataBits);Assert.Equal(parity,port.Parity);Assert.Equal(StopBits.Two,port.StopBits);}
/// <summary>
/// Port 0 lets the system pick a free port, which PortOf reads back.
/// </summary>
private static TcpListener Listen(){TcpListener listener=new TcpListener(IPAddress.Loopback,0);listener.Start();return listener;}
private static string PortOf(TcpListener listener){return((IPEndPoint)listener.LocalEndpoint).Port.ToString();}

/// <summary>
/// The writer is synchronized because the worker lines may arrive from other threads while the loop
/// reads output.
/// </summary>
[Fact]public void StartShowsBuildNumberOffersGraphsAndRunsWorkers(){StringWriter output=new StringWriter();TextWriter console=Console.Out;Console.SetOut(TextWriter.Synchronized(output));
try{Open();for(int i=0;i<50&&!(output.ToString().Contains("first()")&&output.ToString().Contains("second()"));i++)Thread.Sleep(100);}finally{Console.SetOut(console);}
// This fails unless the assembly version sets a nonzero build component.
string build=typeof(MainForm).Assembly.GetName().Version.Build.ToString();Assert.NotEqual("0",build);Assert.Equal(build,F<TextBox>("txt_guiBuildNumber").Text);
// At startup the two factory tabs are removed and the Communications tab is selected.
TabPage[]tabs=F<TabControl>("tabControl1").TabPages.Cast<TabPage>().ToArray();Assert.DoesNotContain(F<TabPage>("tabFactoryConf"),tabs);Assert.DoesNotContain(F<TabPage>("tabPage1"),tabs);Assert.Same(F<TabPage>("tabPage3"),F<TabControl>("tabControl1").SelectedTab);
Assert.Equal(new[]{"kv Monitor","mA Monitor","Control Temperature"},F<ComboBox>("graphSelectComboBox").Items.Cast<object>().Select(o=>o.ToString()));
Assert.Contains("Thread T running first()",output.ToString());Assert.Contains("Thread T1 running second()",output.ToString());}

[Fact]public void HelpAboutShowsTheAboutBox(){Open();F<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick();Assert.Equal(new[]{"AboutBox1"},answered);}

[Fact]public void Rs232CascadeSavesSettingsAndOpensThePort(){StartPty();Open();F<RadioButton>("radiobtn_Rs232").Checked=true;ListBox ports=F<ListBox>("list_Rs232_1");
// At runtime the baud list offers only the prompt and 115200.
Assert.True(ports.Enabled);Assert.Equal("Select a Com port",ports.Items[0]);Assert.Contains(Pty,ports.Items.Cast<object>());Assert.Equal(new object[]{"Select a Baud Rate","115200"},F<ListBox>("list_Baudrate").Items.Cast<object>());
// Selecting the prompt entry keeps the next list in the cascade disabled.
ports.SelectedIndex=0;Assert.False(F<ListBox>("list_Baudrate").Enabled);
ChooseSerial(3);Assert.True(F<Button>("btn_SaveCom").Enabled);F<Button>("btn_SaveCom").PerformClick();
// The saved file has six lines: type, port, baud, data bits, parity and stop bits.
Assert.Equal(new[]{"SERIAL",Pty,"115200","8","Even","2"},File.ReadAllLines("ComType.dat"));AssertSerialOpen(Parity.Even);Assert.True(F<System.Windows.Forms.Timer>("CommandPoller").Enabled);Assert.Empty(answered);}

[Fact]public void EthernetSaveWritesSettingsAndConnects(){TcpListener listener=Listen();try{Open();F<RadioButton>("radiobtn_Ethernet").Checked=true;Assert.True(F<Button>("btn_saveEthernet").Enabled);
F<TextBox>("txt_IPaddress").Text="127.0.0.1";F<TextBox>("txt_PortNumber").Text=PortOf(listener);F<Button>("btn_saveEthernet").PerformClick();
// For Ethernet the file stores the port before the address.
Assert.Equal(new[]{"ETHERNET",PortOf(listener),"127.0.0.1"},File.ReadAllLines("ComType.dat"));Assert.True(listener.Pending());Assert.True(F<System.Windows.Forms.Timer>("CommandPoller").Enabled);}finally{listener.Stop();}}

/// <summary>
/// The port is closed after saving so that the USB choice is seen to reopen it with the settings
/// the port still holds.
/// </summary>
[Fact]public void UsbSavesTypeAndOpensTheHeldSerialPort(){StartPty();Open();ChooseSerial(1);F<Button>("btn_SaveCom").PerformClick();form.serialPort1.Close();
// Choosing USB overwrites the file with that single line.
F<RadioButton>("radiobtn_USB").Checked=true;Assert.Equal(new[]{"USB"},File.ReadAllLines("ComType.dat"));AssertSerialOpen(Parity.None);Assert.Empty(answered);}

[Fact]public void LinkThatCannotOpenIsLoggedAndShown(){Open();F<RadioButton>("radiobtn_USB").Checked=true;
// With no serial settings held, opening fails; the message goes both to ErrorLog.txt and to one
// message box.
Assert.Contains("Value cannot be null",File.ReadAllText("ErrorLog.txt"));Assert.Equal(new[]{"MessageBoxForm"},answered);Assert.False(form.serialPort1.IsOpen);}

/// <summary>
/// Reply is set to Yes before Open so that the startup question about saved settings is answered
/// Yes.
/// </summary>
[Fact]public void SavedEthernetAnsweredYesConnects(){TcpListener listener=Listen();try{File.WriteAllLines("ComType.dat",new[]{"ETHERNET",PortOf(listener),"127.0.0.1"});reply=DialogResult.Yes;Open();
Assert.Equal(new[]{"MessageBoxForm"},answered);Assert.True(listener.Pending());Assert.True(F<System.Windows.Forms.Timer>("CommandPoller").Enabled);}finally{listener.Stop();}}

[Fact]public void SavedSerialAnsweredYesOpensThePort(){StartPty();File.WriteAllLines("ComType.dat",new[]{"SERIAL",Pty,"115200","8","Even","2"});reply=DialogResult.Yes;Open();AssertSerialOpen(Parity.Even);Assert.Equal(new[]{"MessageBoxForm"},answered);}

/// <summary>
/// Answering No leaves the link closed and the poller stopped.
/// </summary>
[Fact]public void SavedSettingsAnsweredNoOrUnknownShowTheSettingsPage(){TcpListener listener=Listen();try{File.WriteAllLines("ComType.dat",new[]{"ETHERNET",PortOf(listener),"127.0.0.1"});reply=DialogResult.No;Open();
Assert.Equal(new[]{"MessageBoxForm"},answered);Assert.False(listener.Pending());Assert.Same(F<TabPage>("tabPage3"),F<TabControl>("tabControl1").SelectedTab);Assert.False(F<System.Windows.Forms.Timer>("CommandPoller").Enabled);}finally{listener.Stop();}
// Clearing answered means the second form is judged alone; a file holding only "USB" raises no
// question.
form.Dispose();answered.Clear();File.WriteAllLines("ComType.dat",new[]{"USB"});Open();Assert.Empty(answered);Assert.Same(F<TabPage>("tabPage3"),F<TabControl>("tabControl1").SelectedTab);Assert.False(form.serialPort1.IsOpen);}}}
