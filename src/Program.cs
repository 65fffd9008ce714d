using System;using System.Windows.Forms;namespace DF_GUI{static class Program{[STAThread]
static void Main(){Application.Run(new MainForm());}}}
