using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>Reaches a form's designer fields and handlers, and runs a form shown.</summary>
	static class Sample
	{
		const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

		public static T Field<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, All).GetValue(form);
		}

		public static object Call(object form, string name, params object[] args)
		{
			return form.GetType().GetMethod(name, All).Invoke(form, args);
		}

		/// <summary>Calls a handler as its control would, with an empty EventArgs.</summary>
		public static void Click(object form, string handler)
		{
			Call(form, handler, form, EventArgs.Empty);
		}

		/// <summary>The event names the form's log shows, in order.</summary>
		public static string[] Log(object form, string list = "eventList")
		{
			ListView log = Field<ListView>(form, list);
			string[] rows = new string[log.Items.Count];
			for (int i = 0; i < rows.Length; i++)
				rows[i] = log.Items[i].Text;
			return rows;
		}

		/// <summary>Presses and releases the left button at a point of a control, as a click does.</summary>
		public static void ClickAt(Control c, Point p)
		{
			Mouse(c, "OnMouseDown", p);
			Mouse(c, "OnMouseUp", p);
		}

		/// <summary>Drags with the left button from one point of a control to another.</summary>
		public static void Drag(Control c, Point from, Point to)
		{
			Mouse(c, "OnMouseDown", from);
			Mouse(c, "OnMouseMove", new Point((from.X + to.X) / 2, (from.Y + to.Y) / 2));
			Mouse(c, "OnMouseMove", to);
			Mouse(c, "OnMouseUp", to);
		}

		public static void Mouse(Control c, string what, Point p)
		{
			typeof(Control).GetMethod(what, All).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
		}

		/// <summary>The centre of a header or tab-strip button of a bar or group, by its glyph.</summary>
		public static Point Button(Control c, char glyph)
		{
			foreach (KeyValuePair<Rectangle, char> b in (List<KeyValuePair<Rectangle, char>>)c.GetType().GetField("buttons", All).GetValue(c))
				if (b.Value == glyph)
					return new Point(b.Key.X + b.Key.Width / 2, b.Key.Y + b.Key.Height / 2);
			throw new InvalidOperationException("no button " + glyph);
		}

		/// <summary>What the screen shows of a control once its pending paints are done.</summary>
		public static Bitmap Shown(Control c)
		{
			Application.DoEvents();
			Bitmap b = new Bitmap(c.Width, c.Height);
			using (Graphics g = Graphics.FromImage(b))
				g.CopyFromScreen(c.PointToScreen(Point.Empty), Point.Empty, c.Size);
			return b;
		}

		/// <summary>Whether two pictures differ in a part.</summary>
		public static bool Differ(Bitmap a, Bitmap b, Rectangle part)
		{
			for (int x = part.Left; x < part.Right; x++)
				for (int y = part.Top; y < part.Bottom; y++)
					if (a.GetPixel(x, y) != b.GetPixel(x, y))
						return true;
			return false;
		}

		/// <summary>The window a control's window stands in, as the windowing system keeps it.</summary>
		public static IntPtr NativeParent(Control c)
		{
			return (IntPtr)typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("GetParent", All).Invoke(null, new object[] { c.Handle, false });
		}

		/// <summary>Runs an action that shows a message box, and closes the box as its user would.</summary>
		public static void Answering(Action action)
		{
			using (Timer timer = new Timer { Interval = 50 })
			{
				timer.Tick += (s, e) =>
				{
					foreach (Form open in Application.OpenForms)
						if (open.Modal) { open.Close(); break; }
				};
				timer.Start();
				action();
			}
		}

		/// <summary>Shows the form (so Load runs), pumps its events, runs the test body, then closes it.</summary>
		public static void Run<TForm>(Action<TForm> body) where TForm : Form, new()
		{
			TForm form = new TForm();
			try
			{
				form.Show();
				Application.DoEvents();
				body(form);
				Application.DoEvents();
			}
			finally
			{
				form.Close();
				form.Dispose();
			}
		}
	}
}
