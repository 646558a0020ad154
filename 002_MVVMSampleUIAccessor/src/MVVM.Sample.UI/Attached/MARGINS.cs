using System.Runtime.InteropServices;

namespace MVVM.Sample.UI.Attached
{
	/// <summary>
	/// The margins of DwmExtendFrameIntoClientArea; -1 extends the frame into the whole client area.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct MARGINS
	{
		public int cxLeftWidth;
		public int cxRightWidth;
		public int cyTopHeight;
		public int cyBottomHeight;
	}
}
