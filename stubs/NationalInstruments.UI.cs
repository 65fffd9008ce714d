// Stand-in for National Instruments' Measurement Studio UI controls, which no registry serves. MainForm only
// declares these: each is a plain control with no members, and Range keeps the two bounds it is given.
using System.Windows.Forms;namespace NationalInstruments.UI{public class Range{public double Minimum;
public double Maximum;
public Range(double minimum,double maximum){Minimum=minimum;Maximum=maximum;}}
public class WaveformPlot:Control{}
public class XAxis:Control{}
public class YAxis:Control{}
public class LegendItem:Control{}}
namespace NationalInstruments.UI.WindowsForms{public class Knob:Control{}
public class Led:Control{}
public class NumericEdit:Control{}
public class WaveformGraph:Control{}
public class Legend:Control{}}
