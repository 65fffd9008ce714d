using System;using System.IO.Ports;using System.Net.Sockets;using System.Windows.Forms;namespace DF_GUI{public class Communications{private ErrorLogger errorlogger;
private Timer CommandPoller;
private TabControl tabControl1;
private MainForm mainForm;
private TcpClient tcpClient;
public Communications(ErrorLogger errorlogger,Timer CommandPoller,TabControl tabControl1,MainForm mainForm){this.errorlogger=errorlogger;this.CommandPoller=CommandPoller;this.tabControl1=tabControl1;this.mainForm=mainForm;}
/// <summary>
/// Closes the link opened before, then opens the one that ComType names: ETHERNET a TcpClient on IPAddress
/// at the port number in Portname, SERIAL and USB (which shows on the PC as a serial port) the form's serialPort1.
/// </summary>
public void OpenComLink(string ComType,string baud,string Portname,string parity,string stopBits,string dataBits,string IPAddress){try{if(mainForm.serialPort1.IsOpen)mainForm.serialPort1.Close();if(tcpClient!=null){tcpClient.Close();tcpClient=null;}
if(ComType=="ETHERNET"){tcpClient=new TcpClient(IPAddress,int.Parse(Portname));}
else{SerialPort port=mainForm.serialPort1;port.PortName=Portname;port.BaudRate=int.Parse(baud);port.DataBits=int.Parse(dataBits);port.Parity=(Parity)Enum.Parse(typeof(Parity),parity);port.StopBits=(StopBits)Enum.Parse(typeof(StopBits),stopBits);port.Open();}}
catch(Exception exp){errorlogger.LogError(exp.Message);MessageBox.Show(exp.Message);}}}}
