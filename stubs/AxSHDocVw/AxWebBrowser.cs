// A plain stand-in for the web browser ActiveX control of 002_Browser (a Windows renderer that
// isn't here). It keeps a history of addresses and shows the current address, fetching nothing,
// and raises the browser's DocumentComplete and CommandStateChange events as a browser would.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public delegate void DWebBrowserEvents2_DocumentCompleteEventHandler(object sender, DWebBrowserEvents2_DocumentCompleteEvent e);
	public delegate void DWebBrowserEvents2_CommandStateChangeEventHandler(object sender, DWebBrowserEvents2_CommandStateChangeEvent e);

	public class DWebBrowserEvents2_DocumentCompleteEvent
	{
		public object pDisp;
		public object uRL;

		public DWebBrowserEvents2_DocumentCompleteEvent(object pDisp, object uRL)
		{
			this.pDisp = pDisp;
			this.uRL = uRL;
		}
	}

	/// <summary>command 1 is forward, 2 is back; enable tells whether that way is open.</summary>
	public class DWebBrowserEvents2_CommandStateChangeEvent
	{
		public int command;
		public bool enable;

		public DWebBrowserEvents2_CommandStateChangeEvent(int command, bool enable)
		{
			this.command = command;
			this.enable = enable;
		}
	}

	public class AxWebBrowser : Control, ISupportInitialize
	{
		private readonly List<string> history = new List<string>();
		private int current = -1;
		private bool busy;
		private ContainerControl containingControl;
		private AxHost.State ocxState;

		public event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;
		public event DWebBrowserEvents2_CommandStateChangeEventHandler CommandStateChange;

		public AxWebBrowser()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
			BackColor = Color.White;
		}

		/// <summary>The home address: the appSettings key "BrowserHome" of the program's config file, else about:home.</summary>
		public static string HomeAddress
		{
			get { return ConfigurationManager.AppSettings["BrowserHome"] ?? "about:home"; }
		}

		/// <summary>The search address: the appSettings key "BrowserSearch", else about:search.</summary>
		public static string SearchAddress
		{
			get { return ConfigurationManager.AppSettings["BrowserSearch"] ?? "about:search"; }
		}

		public ContainerControl ContainingControl
		{
			get { return containingControl; }
			set { containingControl = value; }
		}

		/// <summary>The ActiveX control's saved state; the stand-in keeps it and reads nothing from it.</summary>
		public AxHost.State OcxState
		{
			get { return ocxState; }
			set { ocxState = value; }
		}

		/// <summary>The address shown, or null before the first navigation.</summary>
		public string LocationURL
		{
			get { return current >= 0 ? history[current] : null; }
		}

		public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
		{
			Go(URL);
		}

		public void GoBack()
		{
			if (current <= 0)
				throw new InvalidOperationException("There is no page to go back to.");
			current--;
			Complete();
		}

		public void GoForward()
		{
			if (current >= history.Count - 1)
				throw new InvalidOperationException("There is no page to go forward to.");
			current++;
			Complete();
		}

		public void GoHome()
		{
			Go(HomeAddress);
		}

		public void GoSearch()
		{
			Go(SearchAddress);
		}

		/// <summary>Ends a navigation that has not completed.</summary>
		public void Stop()
		{
			busy = false;
			Invalidate();
		}

		public void Refresh2(ref object Level)
		{
			if (current >= 0)
				Complete();
		}

		private void Go(string url)
		{
			history.RemoveRange(current + 1, history.Count - current - 1);
			history.Add(url);
			current = history.Count - 1;
			busy = true;
			Complete();
		}

		private void Complete()
		{
			busy = false;
			Invalidate();
			if (DocumentComplete != null)
				DocumentComplete(this, new DWebBrowserEvents2_DocumentCompleteEvent(this, LocationURL));
			if (CommandStateChange != null)
			{
				CommandStateChange(this, new DWebBrowserEvents2_CommandStateChangeEvent(2, current > 0));
				CommandStateChange(this, new DWebBrowserEvents2_CommandStateChangeEvent(1, current < history.Count - 1));
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			string text = busy ? "Loading..." : LocationURL ?? "";
			TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(8, 8, Width - 16, 24), Color.Black, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
