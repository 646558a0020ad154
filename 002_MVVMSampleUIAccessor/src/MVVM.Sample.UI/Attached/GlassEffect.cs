/*
 * Two attached bool properties for WPF windows, whose change handlers only hook or unhook a window
 * event, so the native work happens when that event fires. IsEnabled waits for Loaded, then makes
 * the window and its composition background transparent and extends the DWM frame over the client
 * area. HideButtons waits for SourceInitialized, then clears WS_SYSMENU from the window style.
 * Setting either on anything but a Window does nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;

namespace MVVM.Sample.UI.Attached
{
	/// <summary>
	/// Window behaviours: IsEnabled lays the glass frame over the whole window, HideButtons takes off the system menu and its buttons.
	/// </summary>
	public static class GlassEffect
	{
		private const int GWL_STYLE = -16;
		private const int WS_SYSMENU = 0x00080000;

		public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.RegisterAttached(
			"IsEnabled", typeof(bool), typeof(GlassEffect), new PropertyMetadata(false, OnIsEnabledChanged));

		public static readonly DependencyProperty HideButtonsProperty = DependencyProperty.RegisterAttached(
			"HideButtons", typeof(bool), typeof(GlassEffect), new PropertyMetadata(false, OnHideButtonsChanged));

		public static void SetIsEnabled(DependencyObject element, bool value)
		{
			element.SetValue(IsEnabledProperty, value);
		}

		public static bool GetIsEnabled(DependencyObject element)
		{
			return (bool)element.GetValue(IsEnabledProperty);
		}

		public static void SetHideButtons(DependencyObject element, bool value)
		{
			element.SetValue(HideButtonsProperty, value);
		}

		public static bool GetHideButtons(DependencyObject element)
		{
			return (bool)element.GetValue(HideButtonsProperty);
		}

		private static void OnIsEnabledChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			var wnd = obj as Window;
			if (wnd == null)
			{
				return;
			}
			if ((bool)args.NewValue)
			{
				// The glass comes only with a Loaded event raised after this point, so setting
				// IsEnabled on a window that has already loaded does not apply it.
				wnd.Loaded += wnd_Loaded;
			}
			else
			{
				wnd.Loaded -= wnd_Loaded;
			}
		}

		/// <summary>
		/// Extends the glass frame into the whole client area, when the desktop composes windows.
		/// </summary>
		private static void wnd_Loaded(object sender, RoutedEventArgs e)
		{
			// When composition is off the window keeps its normal background and frame.
			if (!DwmIsCompositionEnabled())
			{
				return;
			}
			var wnd = (Window)sender;
			IntPtr hwnd = new WindowInteropHelper(wnd).Handle;
			wnd.Background = Brushes.Transparent;
			// Both the WPF background and the HWND's composition target must be transparent, or
			// the glass stays hidden behind them.
			HwndSource.FromHwnd(hwnd).CompositionTarget.BackgroundColor = Colors.Transparent;
			var margins = new MARGINS { cxLeftWidth = -1, cxRightWidth = -1, cyTopHeight = -1, cyBottomHeight = -1 };
			DwmExtendFrameIntoClientArea(hwnd, ref margins);
		}

		private static void OnHideButtonsChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			var wnd = obj as Window;
			if (wnd == null)
			{
				return;
			}
			if ((bool)args.NewValue)
			{
				// SourceInitialized is raised once the HWND exists, so the style can be changed
				// before the window is shown.
				wnd.SourceInitialized += wnd_SourceInitialized;
			}
			else
			{
				wnd.SourceInitialized -= wnd_SourceInitialized;
			}
		}

		/// <summary>
		/// Takes WS_SYSMENU off the window's style: no system menu, no close, minimize or maximize button.
		/// </summary>
		private static void wnd_SourceInitialized(object sender, EventArgs e)
		{
			IntPtr hwnd = new WindowInteropHelper((Window)sender).Handle;
			// Reads the current style and clears only the WS_SYSMENU bit, keeping every other
			// style bit as it was.
			SetWindowLong(hwnd, GWL_STYLE, GetWindowLong(hwnd, GWL_STYLE) & ~WS_SYSMENU);
		}

		/// <summary>
		/// PreserveSig = false makes the marshaller throw on a failing HRESULT and hand back the
		/// out value as the return value.
		/// </summary>
		[DllImport("dwmapi.dll", PreserveSig = false)]
		private static extern bool DwmIsCompositionEnabled();

		[DllImport("dwmapi.dll", PreserveSig = false)]
		private static extern void DwmExtendFrameIntoClientArea(IntPtr hwnd, ref MARGINS margins);

		[DllImport("user32.dll")]
		private static extern int SetWindowLong(IntPtr hwnd, int index, int value);

		[DllImport("user32.dll")]
		private static extern int GetWindowLong(IntPtr hwnd, int index);
	}
}
