// Stand-in for Teroid's multi-segment display control, which no registry serves. MainForm only declares it:
// a plain control with no members.
using System.Windows.Forms;namespace Teroid.MultiSegmentDisplay{public class MultiSegmentDisplay:Control{}}
