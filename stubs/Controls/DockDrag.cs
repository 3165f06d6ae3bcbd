// A small replacement for the outside control library that the samples import, written from
// its callers: dragging a group to dock it, with dock hints.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LidorSystems.Collector.Style;

namespace LidorSystems.Collector
{
	/// <summary>
	/// One drag of a group's header: hints at the form's edges and at the centre of every group
	/// that takes a dropped group. Dropping on an edge hint docks the group to that edge, on a
	/// centre hint adds its pages to that group as tabs, elsewhere floats it as a window when
	/// AllowFloat is on and does nothing otherwise.
	/// </summary>
	internal class DockDrag
	{
		private const int HintSize = 32;

		/// <summary>A dock hint: an edge (Dock) or a group's centre (Target).</summary>
		private class Hint : Control
		{
			public DockStyle Edge;
			public Group Target;
			public DockHintStyle HintStyle;
			public bool Hot;

			public Hint()
			{
				SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
				Size = new Size(HintSize, HintSize);
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				Graphics g = e.Graphics;
				bool connect = HintStyle == DockHintStyle.VisualStudioConnect;
				Color back = Hot ? Color.FromArgb(255, 200, 90) : connect ? Color.FromArgb(60, 90, 150) : Color.FromArgb(235, 240, 250);
				Color fore = connect ? Color.White : Color.FromArgb(40, 70, 140);
				g.Clear(back);
				using (Pen pen = new Pen(fore, connect ? 2 : 1))
				{
					g.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
					Rectangle inner = new Rectangle(8, 8, Width - 16, Height - 16);
					if (Target != null)
						g.DrawRectangle(pen, inner);
					else
						Painter.DrawGlyph(g, inner, Edge == DockStyle.Left ? '<' : Edge == DockStyle.Right ? '>' : Edge == DockStyle.Top ? '^' : '~', fore, false);
					if (connect)
						g.DrawEllipse(pen, 4, 4, Width - 9, Height - 9);
				}
			}
		}

		private readonly Group group;
		private readonly Control form;
		private readonly List<Hint> hints = new List<Hint>();

		private DockDrag(Group group, Control form)
		{
			this.group = group;
			this.form = form;
			Rectangle area = form.ClientRectangle;
			foreach (DockStyle edge in new DockStyle[] { DockStyle.Left, DockStyle.Right, DockStyle.Top, DockStyle.Bottom })
			{
				Hint hint = NewHint();
				hint.Edge = edge;
				hint.Location = edge == DockStyle.Left ? new Point(area.X + 4, area.Y + (area.Height - HintSize) / 2)
					: edge == DockStyle.Right ? new Point(area.Right - HintSize - 4, area.Y + (area.Height - HintSize) / 2)
					: edge == DockStyle.Top ? new Point(area.X + (area.Width - HintSize) / 2, area.Y + 4)
					: new Point(area.X + (area.Width - HintSize) / 2, area.Bottom - HintSize - 4);
			}
			foreach (Group target in GroupsIn(form))
			{
				if (target == group || !target.Visible || !target.Accepts)
					continue;
				Rectangle r = form.RectangleToClient(target.RectangleToScreen(target.ClientRectangle));
				Hint hint = NewHint();
				hint.Target = target;
				hint.Location = new Point(r.X + (r.Width - HintSize) / 2, r.Y + (r.Height - HintSize) / 2);
			}
			foreach (Hint hint in hints)
			{
				form.Controls.Add(hint);
				hint.BringToFront();
			}
		}

		private Hint NewHint()
		{
			Hint hint = new Hint();
			hint.HintStyle = group.DockHintStyle;
			hints.Add(hint);
			return hint;
		}

		private static IEnumerable<Group> GroupsIn(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				if (c is Group)
					yield return (Group)c;
				if (c is Bar || c is Form || c is AutoHideBar.AutoHidePanel)
					foreach (Group g in GroupsIn(c))
						yield return g;
			}
		}

		/// <summary>Starts a drag of the group over the form it stands in.</summary>
		internal static DockDrag Start(Group group)
		{
			Form form = group.FindForm();
			return form == null ? null : new DockDrag(group, form);
		}

		private Hint HintAt(Point screen)
		{
			Point p = form.PointToClient(screen);
			foreach (Hint hint in hints)
				if (hint.Bounds.Contains(p))
					return hint;
			return null;
		}

		internal void Over(Point screen)
		{
			Hint at = HintAt(screen);
			foreach (Hint hint in hints)
				if (hint.Hot != (hint == at))
				{
					hint.Hot = hint == at;
					hint.Invalidate();
				}
		}

		internal void Drop(Point screen, Point grip)
		{
			Hint at = HintAt(screen);
			foreach (Hint hint in hints)
				hint.Visible = false;
			foreach (Hint hint in hints)
			{
				form.Controls.Remove(hint);
				hint.Dispose();
			}
			if (at != null && at.Target != null)
				group.JoinTo(at.Target);
			else if (at != null)
				group.DockTo(form, at.Edge);
			else if (group.AllowFloat)
			{
				Point p = form.PointToClient(screen);
				group.FloatIn(form, new Point(p.X - grip.X, p.Y - grip.Y));
			}
		}
	}
}
