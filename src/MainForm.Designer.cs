using System.Drawing;using System.Windows.Forms;namespace DF_GUI{partial class MainForm{
/// <summary>
/// Disposes the components (CommandPoller, serialPort1) with the form.
/// </summary>
protected override void Dispose(bool disposing){if(disposing&&(components!=null)){components.Dispose();}base.Dispose(disposing);}
private void InitializeComponent(){
components=new System.ComponentModel.Container();
CommandPoller=new Timer(components);
serialPort1=new System.IO.Ports.SerialPort(components);
aboutToolStripMenuItem=new ToolStripMenuItem("&About");aboutToolStripMenuItem.Name="aboutToolStripMenuItem";aboutToolStripMenuItem.Click+=aboutToolStripMenuItem_Click;
helpToolStripMenuItem=new ToolStripMenuItem("&Help");helpToolStripMenuItem.Name="helpToolStripMenuItem";helpToolStripMenuItem.DropDownItems.Add(aboutToolStripMenuItem);
menuStrip1=new MenuStrip();menuStrip1.Name="menuStrip1";menuStrip1.Items.Add(helpToolStripMenuItem);
radiobtn_Rs232=new RadioButton();radiobtn_Rs232.Name="radiobtn_Rs232";radiobtn_Rs232.Text="RS-232";radiobtn_Rs232.Location=new Point(10,20);radiobtn_Rs232.AutoSize=true;radiobtn_Rs232.CheckedChanged+=radiobtn_Rs232_CheckedChanged;
list_Rs232_1=new ListBox();list_Rs232_1.Name="list_Rs232_1";list_Rs232_1.Location=new Point(10,45);list_Rs232_1.Size=new Size(130,95);list_Rs232_1.Enabled=false;list_Rs232_1.SelectedIndexChanged+=list_Rs232_1_SelectedIndexChanged;
list_Baudrate=new ListBox();list_Baudrate.Name="list_Baudrate";list_Baudrate.Location=new Point(145,45);list_Baudrate.Size=new Size(130,95);list_Baudrate.Enabled=false;list_Baudrate.Items.AddRange(new object[]{"Select a Baud Rate","9600","19200","38400","57600","115200"});list_Baudrate.SelectedIndexChanged+=list_Baudrate_SelectedIndexChanged;
list_DataBits=new ListBox();list_DataBits.Name="list_DataBits";list_DataBits.Location=new Point(280,45);list_DataBits.Size=new Size(110,95);list_DataBits.Enabled=false;list_DataBits.Items.AddRange(new object[]{"Select Data Bits","7","8"});list_DataBits.SelectedIndexChanged+=list_DataBits_SelectedIndexChanged;
list_Parity=new ListBox();list_Parity.Name="list_Parity";list_Parity.Location=new Point(395,45);list_Parity.Size=new Size(110,95);list_Parity.Enabled=false;list_Parity.Items.AddRange(new object[]{"Select Parity","None","Odd","Even"});list_Parity.SelectedIndexChanged+=list_Parity_SelectedIndexChanged;
list_StopBits=new ListBox();list_StopBits.Name="list_StopBits";list_StopBits.Location=new Point(510,45);list_StopBits.Size=new Size(110,95);list_StopBits.Enabled=false;list_StopBits.Items.AddRange(new object[]{"Select Stop Bits","1","2"});list_StopBits.SelectedIndexChanged+=list_StopBits_SelectedIndexChanged;
btn_SaveCom=new Button();btn_SaveCom.Name="btn_SaveCom";btn_SaveCom.Text="Save";btn_SaveCom.Location=new Point(10,150);btn_SaveCom.Enabled=false;btn_SaveCom.Click+=btn_SaveCom_Click;
groupBox47=new GroupBox();groupBox47.Name="groupBox47";groupBox47.Text="RS-232";groupBox47.Location=new Point(8,8);groupBox47.Size=new Size(630,185);groupBox47.Controls.AddRange(new Control[]{radiobtn_Rs232,list_Rs232_1,list_Baudrate,list_DataBits,list_Parity,list_StopBits,btn_SaveCom});
radiobtn_USB=new RadioButton();radiobtn_USB.Name="radiobtn_USB";radiobtn_USB.Text="USB";radiobtn_USB.Location=new Point(10,20);radiobtn_USB.AutoSize=true;radiobtn_USB.CheckedChanged+=radiobtn_USB_CheckedChanged;
groupBox48=new GroupBox();groupBox48.Name="groupBox48";groupBox48.Text="USB";groupBox48.Location=new Point(8,200);groupBox48.Size=new Size(630,50);groupBox48.Controls.Add(radiobtn_USB);
radiobtn_Ethernet=new RadioButton();radiobtn_Ethernet.Name="radiobtn_Ethernet";radiobtn_Ethernet.Text="Ethernet";radiobtn_Ethernet.Location=new Point(10,20);radiobtn_Ethernet.AutoSize=true;radiobtn_Ethernet.CheckedChanged+=radiobtn_Ethernet_CheckedChanged;
label93=new Label();label93.Name="label93";label93.Text="IP Address";label93.Location=new Point(10,50);label93.AutoSize=true;
txt_IPaddress=new TextBox();txt_IPaddress.Name="txt_IPaddress";txt_IPaddress.Location=new Point(95,47);txt_IPaddress.Size=new Size(130,20);txt_IPaddress.Enabled=false;
label92=new Label();label92.Name="label92";label92.Text="Port Number";label92.Location=new Point(240,50);label92.AutoSize=true;
txt_PortNumber=new TextBox();txt_PortNumber.Name="txt_PortNumber";txt_PortNumber.Location=new Point(330,47);txt_PortNumber.Size=new Size(70,20);txt_PortNumber.Enabled=false;
btn_saveEthernet=new Button();btn_saveEthernet.Name="btn_saveEthernet";btn_saveEthernet.Text="Save";btn_saveEthernet.Location=new Point(420,45);btn_saveEthernet.Enabled=false;btn_saveEthernet.Click+=btn_saveEthernet_Click;
groupBox49=new GroupBox();groupBox49.Name="groupBox49";groupBox49.Text="Ethernet";groupBox49.Location=new Point(8,257);groupBox49.Size=new Size(630,85);groupBox49.Controls.AddRange(new Control[]{radiobtn_Ethernet,label93,txt_IPaddress,label92,txt_PortNumber,btn_saveEthernet});
tabPage3=new TabPage("Communications");tabPage3.Name="tabPage3";tabPage3.Controls.AddRange(new Control[]{groupBox47,groupBox48,groupBox49});
graphSelectComboBox=new ComboBox();graphSelectComboBox.Name="graphSelectComboBox";graphSelectComboBox.DropDownStyle=ComboBoxStyle.DropDownList;graphSelectComboBox.Location=new Point(8,8);graphSelectComboBox.Size=new Size(160,21);
tabGraphs=new TabPage("Graphs");tabGraphs.Name="tabGraphs";tabGraphs.Controls.Add(graphSelectComboBox);
lbl_guiBuildNumber=new Label();lbl_guiBuildNumber.Name="lbl_guiBuildNumber";lbl_guiBuildNumber.Text="GUI Build Number";lbl_guiBuildNumber.Location=new Point(8,11);lbl_guiBuildNumber.AutoSize=true;
txt_guiBuildNumber=new TextBox();txt_guiBuildNumber.Name="txt_guiBuildNumber";txt_guiBuildNumber.Location=new Point(120,8);txt_guiBuildNumber.Size=new Size(80,20);txt_guiBuildNumber.ReadOnly=true;
tabPage6=new TabPage("System Info");tabPage6.Name="tabPage6";tabPage6.Controls.AddRange(new Control[]{lbl_guiBuildNumber,txt_guiBuildNumber});
tabFactoryConf=new TabPage("Factory Configuration");tabFactoryConf.Name="tabFactoryConf";
tabPage1=new TabPage("tabPage1");tabPage1.Name="tabPage1";
tabControl1=new TabControl();tabControl1.Name="tabControl1";tabControl1.Dock=DockStyle.Fill;tabControl1.Controls.AddRange(new Control[]{tabPage3,tabGraphs,tabPage6,tabFactoryConf,tabPage1});
Controls.Add(tabControl1);Controls.Add(menuStrip1);MainMenuStrip=menuStrip1;ClientSize=new Size(660,400);Name="MainForm";Text="DF GUI";}}}
