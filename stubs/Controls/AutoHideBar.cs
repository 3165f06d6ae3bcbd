// A small replacement for the outside control library that the samples import, written from
// its callers: the edge bar of auto-hidden groups.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LidorSystems.Collector.Style;

namespace LidorSystems.Collector
{
	/// <summary>
	/// The bar at an edge of a form that holds its auto-hidden groups: a tab per page along the
	/// edge, and each group in an AutoHidePanel that slides out over the form when its tab is
	/// hovered or clicked, and back when the pointer leaves it and it has lost the focus.
	/// </summary>
	public class AutoHideBar : CollectorControl
	{
		private const int Thickness = 24;

		/// <summary>The sliding panel that holds one auto-hidden group.</summary>
		public class AutoHidePanel : Control
		{
			private AutoHideBar parentBar;

			internal AutoHidePanel(AutoHideBar parentBar)
			{
				this.parentBar = parentBar;
				Visible = false;
			}

			public AutoHideBar ParentBar
			{
				get { return parentBar; }
			}

			/// <summary>A group that leaves the panel, however it goes, leaves the strip.</summary>
			protected override void OnControlRemoved(ControlEventArgs e)
			{
				base.OnControlRemoved(e);
				parentBar.Forget((Group)e.Control, this);
			}

			/// <summary>Under Mono a group's window made while the panel has none stays outside the panel's: the panel makes its own as soon as its form has one.</summary>
			internal void CreateWindow()
			{
				if (!IsHandleCreated && Parent != null && Parent.IsHandleCreated)
					CreateHandle();
			}
		}

		// Where a group lived before it was auto-hidden.
		private class Home
		{
			public Control Parent;
			public Bar Bar;
			public DockStyle Dock;
			public int Index;
		}

		private Control outerControl;
		private readonly List<Group> groups = new List<Group>();
		private readonly Dictionary<Group, Home> homes = new Dictionary<Group, Home>();
		private readonly List<KeyValuePair<Rectangle, Page>> tabs = new List<KeyValuePair<Rectangle, Page>>();
		private readonly BarStyle style = new BarStyle();
		private readonly Timer timer = new Timer();
		private AutoHidePanel open;

		public AutoHideBar()
		{
			timer.Interval = 250;
			timer.Tick += delegate { SlideBackIfLeft(); };
		}

		/// <summary>The control the bar lays itself out against: it docks inside the space that control leaves.</summary>
		public Control OuterControl
		{
			get { return outerControl; }
			set
			{
				outerControl = value;
				if (value != null && Parent != null && value.Parent == Parent && Parent.Controls.GetChildIndex(this) > Parent.Controls.GetChildIndex(value))
					Parent.Controls.SetChildIndex(this, Parent.Controls.GetChildIndex(value));
			}
		}

		internal override ContainerStyle CurrentStyle
		{
			get { return style; }
		}

		private bool Across
		{
			get { return Dock == DockStyle.Top || Dock == DockStyle.Bottom; }
		}

		/// <summary>Puts a group whose AutoHide is on onto the AutoHideBar at its edge, or docks one whose AutoHide is off back home.</summary>
		internal static void Apply(Group group)
		{
			AutoHidePanel panel = group.Parent as AutoHidePanel;
			if (!group.AutoHide)
			{
				if (panel != null)
					panel.ParentBar.Release(group);
				return;
			}
			if (panel != null || group.Parent == null)
				return;
			Bar bar = group.Parent as Bar;
			Control edgeOwner = bar != null ? (Control)bar : group;
			Control form = edgeOwner.Parent;
			if (form == null)
				return;
			DockStyle edge = edgeOwner.Dock;
			if (edge != DockStyle.Right && edge != DockStyle.Top && edge != DockStyle.Bottom)
				edge = DockStyle.Left;
			AutoHideBar target = null;
			foreach (Control c in form.Controls)
				if (c is AutoHideBar && c.Dock == edge)
					target = (AutoHideBar)c;
			if (target == null)
			{
				target = new AutoHideBar();
				target.Dock = edge;
				target.VisualStyle = group.CurrentVisualStyle;
				target.UseTheme = group.CurrentUseTheme;
				target.BorderStyle = BorderStyle.None;
				form.Controls.Add(target);
				form.Controls.SetChildIndex(target, form.Controls.Count - 1);
			}
			target.Take(group, bar);
		}

		private void Take(Group group, Bar bar)
		{
			Control parent = group.Parent;
			Home home = new Home();
			home.Parent = parent;
			home.Bar = bar;
			home.Dock = group.Dock;
			home.Index = parent.Controls.GetChildIndex(group);
			homes[group] = home;
			Size size = bar != null ? bar.Size : group.Size;
			if (bar != null)
				bar.Groups.Remove(group);
			parent.Controls.Remove(group);
			AutoHidePanel panel = new AutoHidePanel(this);
			panel.Size = size;
			group.DockAt(DockStyle.Fill, new Rectangle(Point.Empty, size));
			Parent.Controls.Add(panel);
			panel.CreateWindow();
			panel.Controls.Add(group);
			panel.BringToFront();
			groups.Add(group);
			Restyle();
		}

		/// <summary>Docks a group back home at the size of its panel: in its bar, which stays as the user left it, or at its edge.</summary>
		private void Release(Group group)
		{
			Home home = homes[group];
			Size size = group.Parent.Size;
			group.Parent.Controls.Remove(group);
			if (home.Bar != null && !home.Bar.IsDisposed)
				home.Bar.Groups.Add(group);
			else
			{
				group.DockAt(home.Dock, new Rectangle(Point.Empty, size));
				home.Parent.Controls.Add(group);
				home.Parent.Controls.SetChildIndex(group, Math.Min(home.Index, home.Parent.Controls.Count - 1));
			}
		}

		/// <summary>Takes a group that left its panel off the strip: its tabs and panel go, and an empty strip goes too.</summary>
		private void Forget(Group group, AutoHidePanel panel)
		{
			if (!groups.Remove(group))
				return;
			homes.Remove(group);
			if (open == panel)
				open = null;
			Parent.Controls.Remove(panel);
			panel.Dispose();
			group.DockAt(DockStyle.None, group.Bounds);
			group.AutoHide = false;
			if (groups.Count == 0)
			{
				Parent.Controls.Remove(this);
				timer.Dispose();
				Dispose();
			}
			else
				Restyle();
		}

		/// <summary>Slides a group out over the form showing one of its pages.</summary>
		internal void SlideOut(Page page)
		{
			Group group = (Group)page.Parent;
			AutoHidePanel panel = (AutoHidePanel)group.Parent;
			group.SelectedPage = page;
			if (open == panel && panel.Visible)
				return;
			if (open != null && open != panel)
				open.Visible = false;
			open = panel;
			Size size = panel.Size;
			Rectangle target;
			switch (Dock)
			{
				case DockStyle.Right: target = new Rectangle(Left - size.Width, Top, size.Width, Height); break;
				case DockStyle.Top: target = new Rectangle(Left, Bottom, Width, size.Height); break;
				case DockStyle.Bottom: target = new Rectangle(Left, Top - size.Height, Width, size.Height); break;
				default: target = new Rectangle(Right, Top, size.Width, Height); break;
			}
			Rectangle start = target;
			if (Dock == DockStyle.Right) start = new Rectangle(target.Right, target.Y, 0, target.Height);
			else if (Dock == DockStyle.Top) start.Height = 0;
			else if (Dock == DockStyle.Bottom) start = new Rectangle(target.X, target.Bottom, target.Width, 0);
			else start.Width = 0;
			panel.Bounds = group.Animation ? start : target;
			panel.Visible = true;
			panel.BringToFront();
			Dictionary<Control, Rectangle> move = new Dictionary<Control, Rectangle>();
			move[panel] = target;
			MoveTo(move, group.Animation, group.AnimationSpeed);
			timer.Start();
		}

		private void SlideBackIfLeft()
		{
			if (open == null || Parent == null)
			{
				timer.Stop();
				return;
			}
			Point p = Parent.PointToClient(MousePosition);
			if (open.Bounds.Contains(p) || Bounds.Contains(p) || open.ContainsFocus)
				return;
			open.Visible = false;
			open = null;
			timer.Stop();
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			if (Across ? Height != Thickness : Width != Thickness)
			{
				if (Across) Height = Thickness; else Width = Thickness;
			}
			tabs.Clear();
			int pos = 2;
			Font font = style.Font;
			using (Graphics g = CreateGraphics())
				foreach (Group group in groups)
				{
					foreach (Page page in group.Pages)
					{
						int length = Painter.MeasureText(g, page.Text, font).Width + 8 + (group.ImageAt(page.ImageIndex) != null ? 18 : 0);
						tabs.Add(new KeyValuePair<Rectangle, Page>(Across ? new Rectangle(pos, 2, length, Thickness - 4) : new Rectangle(2, pos, Thickness - 4, length), page));
						pos += length + 2;
					}
					pos += 8;
				}
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			Palette palette = Palette;
			Painter.Fill(g, ClientRectangle, palette.BackLight, palette.Back, FillStyle.Flat);
			foreach (KeyValuePair<Rectangle, Page> tab in tabs)
			{
				Group group = (Group)tab.Value.Parent;
				Painter.Fill(g, tab.Key, palette.Light, palette.Dark, style.TabStyle.NormalStyle.FillStyle);
				using (Pen pen = new Pen(palette.Border))
					g.DrawRectangle(pen, tab.Key);
				Rectangle r = Rectangle.Inflate(tab.Key, -3, -3);
				Image image = group.ImageAt(tab.Value.ImageIndex);
				if (image != null)
				{
					g.DrawImage(image, new Rectangle(r.X, r.Y, 16, 16));
					r = Across ? Rectangle.FromLTRB(r.X + 18, r.Y, r.Right, r.Bottom) : Rectangle.FromLTRB(r.X, r.Y + 18, r.Right, r.Bottom);
				}
				Painter.DrawText(g, tab.Value.Text, style.Font, palette.HeaderText, r, StringAlignment.Near, !Across);
			}
		}

		private Page PageAt(Point p)
		{
			foreach (KeyValuePair<Rectangle, Page> tab in tabs)
				if (tab.Key.Contains(p))
					return tab.Value;
			return null;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			Page page = PageAt(e.Location);
			if (page != null)
				SlideOut(page);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Page page = PageAt(e.Location);
			if (page != null)
			{
				SlideOut(page);
				page.Focus();
			}
		}
	}
}
