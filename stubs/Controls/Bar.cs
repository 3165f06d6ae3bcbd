// A small replacement for the outside control library that the samples import, written from
// its callers: a bar of groups.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LidorSystems.Collector.Style;

namespace LidorSystems.Collector
{
	/// <summary>
	/// A container of Groups under an optional header. Its style's Appearance lays them out:
	/// Vertical stacks them (a collapsed group keeps its header), ToolWindow the same with slim
	/// headers, Horizontal shows the selected one under a tab strip, Selection shows the selected
	/// one open over the others' headers, and Group follows the RootLayer tree.
	/// </summary>
	public class Bar : CollectorControl
	{
		private const int SplitterSize = 4;

		private GroupCollection groups;
		private Group selectedGroup;
		private Layer rootLayer;
		private BarStyle style;
		private bool header = true, tabStrip = true, animation, allowDrag = true, allowFloat = true, focusRectangle = true;
		private TabMode tabMode = TabMode.AutoSized;
		private AnimationSpeed animationSpeed = AnimationSpeed.Normal;
		private CloseAction closeAction = CloseAction.Dispose;
		private ControlState controlState = ControlState.Normal;
		private DockHintStyle dockHintStyle = DockHintStyle.VisualStudioA;

		private Rectangle headerRect, stripRect;
		private readonly Dictionary<Group, Rectangle> tabs = new Dictionary<Group, Rectangle>();
		private object pressed;
		private Layer splitting;
		private Rectangle dropMark;
		private bool dropAllowed;

		public event CancelableCollectorEventHandler BarClosing, GroupAdding, GroupRemoving, GroupClosing, GroupDragging;
		public event CollectorEventHandler BarClosed, GroupAdded, GroupRemoved, GroupClosed, SelectedGroupChanged, ContextMenuButtonClick;
		public event CollectorDragEventHandler GroupDragOver;
		public event CollectorDropEventHandler GroupDropped;

		public Bar()
		{
			groups = new GroupCollection(this);
			Style = new BarStyle();
		}

		public GroupCollection Groups
		{
			get { return groups; }
		}

		/// <summary>The selected group; setting it raises SelectedGroupChanged.</summary>
		public Group SelectedGroup
		{
			get { return selectedGroup; }
			set
			{
				if (value == selectedGroup || (value != null && !groups.Contains(value)))
					return;
				selectedGroup = value;
				UpdateLayout();
				foreach (Group g in groups)
					g.Invalidate();
				OnSelectedGroupChanged(new CollectorEventArgs(value));
			}
		}

		/// <summary>The layout tree of the Group appearance.</summary>
		public Layer RootLayer
		{
			get { return rootLayer; }
			set { rootLayer = value; UpdateLayout(); }
		}

		public BarStyle Style
		{
			get { return style; }
			set { style = Swap(style, value); }
		}

		public bool Header { get { return header; } set { header = value; Restyle(); } }
		/// <summary>The group tabs of the Horizontal appearance.</summary>
		public bool TabStrip { get { return tabStrip; } set { tabStrip = value; Restyle(); } }
		public TabMode TabMode { get { return tabMode; } set { tabMode = value; Restyle(); } }
		public bool Animation { get { return animation; } set { animation = value; } }
		public AnimationSpeed AnimationSpeed { get { return animationSpeed; } set { animationSpeed = value; } }
		public CloseAction CloseAction { get { return closeAction; } set { closeAction = value; } }
		public ControlState ControlState { get { return controlState; } set { controlState = value; Invalidate(); } }
		public bool AllowDrag { get { return allowDrag; } set { allowDrag = value; } }
		public bool AllowFloat { get { return allowFloat; } set { allowFloat = value; } }
		public bool FocusRectangle { get { return focusRectangle; } set { focusRectangle = value; Invalidate(); } }
		public DockHintStyle DockHintStyle { get { return dockHintStyle; } set { dockHintStyle = value; } }

		internal ControlAppearance Appearance
		{
			get { return style != null ? style.Appearance : ControlAppearance.Vertical; }
		}

		internal override ContainerStyle CurrentStyle
		{
			get { return style ?? new BarStyle(); }
		}

		/// <summary>Lays the groups out again.</summary>
		public void UpdateLayout()
		{
			PerformLayout();
			Invalidate();
		}

		// ---------------------------------------------------------------- events

		internal void OnGroupAdding(CancelableCollectorEventArgs ce) { if (GroupAdding != null) GroupAdding(this, ce); }
		internal void OnGroupAdded(CollectorEventArgs ce) { if (GroupAdded != null) GroupAdded(this, ce); }
		internal void OnGroupRemoving(CancelableCollectorEventArgs ce) { if (GroupRemoving != null) GroupRemoving(this, ce); }
		internal void OnGroupRemoved(CollectorEventArgs ce) { if (GroupRemoved != null) GroupRemoved(this, ce); }
		internal void OnGroupClosing(CancelableCollectorEventArgs ce) { if (GroupClosing != null) GroupClosing(this, ce); }
		internal void OnGroupClosed(CollectorEventArgs ce) { if (GroupClosed != null) GroupClosed(this, ce); }
		internal void OnSelectedGroupChanged(CollectorEventArgs ce) { if (SelectedGroupChanged != null) SelectedGroupChanged(this, ce); }
		internal void OnContextMenuButtonClick(CollectorEventArgs ce) { if (ContextMenuButtonClick != null) ContextMenuButtonClick(this, ce); }

		// ---------------------------------------------------------------- actions

		/// <summary>Closes the bar unless a BarClosing handler cancels: Hide hides it, Dispose removes and disposes it.</summary>
		public void Close()
		{
			CancelableCollectorEventArgs ce = new CancelableCollectorEventArgs(this);
			if (BarClosing != null)
				BarClosing(this, ce);
			if (ce.Cancel)
				return;
			if (closeAction == CloseAction.Hide)
				Hide();
			else if (Parent != null)
				Parent.Controls.Remove(this);
			if (BarClosed != null)
				BarClosed(this, new CollectorEventArgs(this));
			if (closeAction == CloseAction.Dispose)
				Dispose();
		}

		/// <summary>Starts dragging a group unless a GroupDragging handler cancels.</summary>
		internal bool BeginGroupDrag(Group group)
		{
			CancelableCollectorEventArgs ce = new CancelableCollectorEventArgs(group);
			if (GroupDragging != null)
				GroupDragging(this, ce);
			return !ce.Cancel;
		}

		/// <summary>Reports the dragged group over a point of the bar and marks where it would land.</summary>
		internal void DragGroupOver(Group group, Point p)
		{
			CollectorDragEventArgs de = new CollectorDragEventArgs(group, p.X, p.Y, ClientRectangle.Contains(p));
			if (GroupDragOver != null)
				GroupDragOver(this, de);
			dropAllowed = de.AllowDrop;
			Group target = GroupAt(p);
			dropMark = dropAllowed && target != null ? target.Bounds : Rectangle.Empty;
			Cursor = dropAllowed ? Cursors.SizeAll : Cursors.No;
			Invalidate();
		}

		/// <summary>Drops the dragged group: it takes the place of the group under the point.</summary>
		internal void DropGroup(Group group, Point p)
		{
			bool allowed = dropAllowed && ClientRectangle.Contains(p);
			dropMark = Rectangle.Empty;
			Cursor = Cursors.Default;
			Invalidate();
			if (!allowed)
				return;
			Group target = GroupAt(p);
			if (target != null && target != group)
			{
				if (Appearance == ControlAppearance.Group && rootLayer != null)
				{
					Layer a = null, b = null;
					foreach (Layer layer in rootLayer.All())
					{
						if (layer.Group == group) a = layer;
						if (layer.Group == target) b = layer;
					}
					if (a != null && b != null)
					{
						a.Group = target;
						b.Group = group;
					}
				}
				groups.Move(group, groups.IndexOf(target));
				UpdateLayout();
			}
			if (GroupDropped != null)
				GroupDropped(this, new CollectorDropEventArgs(group));
		}

		private Group GroupAt(Point p)
		{
			foreach (KeyValuePair<Group, Rectangle> tab in tabs)
				if (tab.Value.Contains(p))
					return tab.Key;
			Group last = null;
			foreach (Group g in groups)
			{
				if (!g.Visible)
					continue;
				if (g.Bounds.Contains(p))
					return g;
				if (Appearance != ControlAppearance.Group && p.Y >= g.Top)
					last = g;
			}
			return last;
		}

		internal void AddLayer(Group group)
		{
			if (rootLayer == null)
			{
				rootLayer = new Layer();
				rootLayer.Group = group;
				return;
			}
			foreach (Layer layer in rootLayer.All())
				if (layer.Group == group)
					return;
			Layer leaf = new Layer();
			leaf.Group = group;
			Layer root = new Layer();
			root.LeftLayer = rootLayer;
			root.RightLayer = leaf;
			root.SpliterType = SpliterType.Horizontal;
			root.Bounds = rootLayer.Bounds;
			int half = rootLayer.Bounds.Height / 2;
			rootLayer.Bounds = new Rectangle(root.Bounds.X, root.Bounds.Y, root.Bounds.Width, half);
			root.SplitRectangle = new Rectangle(root.Bounds.X, root.Bounds.Y + half, root.Bounds.Width, SplitterSize);
			rootLayer = root;
		}

		internal void RemoveLayer(Group group)
		{
			if (rootLayer != null)
				rootLayer = rootLayer.Without(group);
		}

		// ---------------------------------------------------------------- layout

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
			if (e.Control is Group)
				groups.Forget((Group)e.Control);
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			ArrangeGroups(false, animationSpeed);
		}

		/// <summary>Puts every group where the appearance wants it, animated when asked.</summary>
		internal void ArrangeGroups(bool animate, AnimationSpeed speed)
		{
			int bw = BorderWidth;
			Size size = ClientSize;
			headerRect = header ? new Rectangle(bw, bw, size.Width - 2 * bw, Group.HeaderSize) : Rectangle.Empty;
			LayoutButtons();
			int padding = style != null ? style.GroupPadding : 1, spacing = style != null ? style.GroupSpacing : 2;
			Rectangle area = Rectangle.FromLTRB(bw + padding, bw + (header ? Group.HeaderSize : 0) + padding, size.Width - bw - padding, size.Height - bw - padding);
			List<Group> shown = new List<Group>();
			foreach (Group g in groups)
				if (g.Shown)
					shown.Add(g);
			Dictionary<Control, Rectangle> targets = new Dictionary<Control, Rectangle>();
			List<Group> hidden = new List<Group>();
			tabs.Clear();
			stripRect = Rectangle.Empty;
			switch (Appearance)
			{
				case ControlAppearance.Horizontal:
					if (tabStrip && shown.Count > 0)
					{
						stripRect = new Rectangle(area.X, area.Y, area.Width, Group.TabSize);
						LayoutTabs(shown, spacing);
						area = Rectangle.FromLTRB(area.Left, stripRect.Bottom + spacing, area.Right, area.Bottom);
					}
					foreach (Group g in shown)
						if (g == selectedGroup)
							targets[g] = area;
						else
							hidden.Add(g);
					if (selectedGroup == null && shown.Count > 0)
						targets[shown[0]] = area;
					break;
				case ControlAppearance.Selection:
					{
						Group open = shown.Contains(selectedGroup) ? selectedGroup : shown.Count > 0 ? shown[0] : null;
						int y = area.Bottom;
						for (int i = shown.Count - 1; i >= 0; i--)
						{
							if (shown[i] == open)
								continue;
							int h = shown[i].CollapsedHeight;
							y -= h;
							targets[shown[i]] = new Rectangle(area.X, y, area.Width, h);
							y -= spacing;
						}
						if (open != null)
							targets[open] = Rectangle.FromLTRB(area.Left, area.Top, area.Right, Math.Max(area.Top + open.CollapsedHeight, y));
					}
					break;
				case ControlAppearance.Group:
					if (rootLayer != null)
					{
						if (rootLayer.Bounds != area)
							rootLayer.Arrange(area);
						foreach (Layer layer in rootLayer.All())
							if (!layer.IsSplit && layer.Group != null && shown.Contains(layer.Group))
								targets[layer.Group] = layer.Bounds;
					}
					foreach (Group g in shown)
						if (!targets.ContainsKey(g))
							hidden.Add(g);
					break;
				default:
					{
						int open = 0, fixedHeight = spacing * Math.Max(0, shown.Count - 1);
						foreach (Group g in shown)
							if (g.Expanded) open++; else fixedHeight += g.CollapsedHeight;
						int free = Math.Max(0, area.Height - fixedHeight);
						int share = open > 0 ? free / open : 0, left = open, y = area.Y;
						foreach (Group g in shown)
						{
							int h = !g.Expanded ? g.CollapsedHeight : --left == 0 ? free - share * (open - 1) : share;
							h = Math.Max(h, g.CollapsedHeight);
							targets[g] = new Rectangle(area.X, y, area.Width, h);
							y += h + spacing;
						}
					}
					break;
			}
			foreach (Group g in hidden)
				g.ShowByLayout(false);
			foreach (Control c in targets.Keys)
				((Group)c).ShowByLayout(true);
			MoveTo(targets, animate, speed);
			foreach (Control c in targets.Keys)
				c.PerformLayout();
			Invalidate();
		}

		private void LayoutButtons()
		{
			buttons.Clear();
			if (headerRect.IsEmpty || style == null)
				return;
			int x = headerRect.Right - 2, y = headerRect.Y + (headerRect.Height - Group.ButtonSize) / 2;
			if (style.CloseButton)
			{
				x -= Group.ButtonSize;
				buttons.Add(new KeyValuePair<Rectangle, char>(new Rectangle(x, y, Group.ButtonSize, Group.ButtonSize), 'x'));
			}
			if (style.ContextMenuButton)
			{
				x -= Group.ButtonSize;
				buttons.Add(new KeyValuePair<Rectangle, char>(new Rectangle(x, y, Group.ButtonSize, Group.ButtonSize), 'v'));
			}
		}

		/// <summary>The group tabs of the Horizontal appearance, sized by TabMode.</summary>
		private void LayoutTabs(List<Group> shown, int spacing)
		{
			int count = shown.Count;
			int[] sizes = new int[count];
			int total = 0;
			Font font = CurrentStyle.Font;
			using (Graphics g = CreateGraphics())
				for (int i = 0; i < count; i++)
				{
					Group group = shown[i];
					sizes[i] = Painter.MeasureText(g, group.Text, font).Width + 8 + (group.Image != null || ImageAt(group.ImageIndex) != null ? 18 : 0);
					total += sizes[i] + (i > 0 ? spacing : 0);
				}
			FitTabs(sizes, total, stripRect.Width - 4, spacing, tabMode);
			int x = stripRect.X + 2;
			for (int i = 0; i < count; i++)
			{
				tabs[shown[i]] = new Rectangle(x, stripRect.Y + 2, sizes[i], Group.TabSize - 2);
				x += sizes[i] + spacing;
			}
		}

		// ---------------------------------------------------------------- painting

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (TransparentMode)
				base.OnPaintBackground(e);
			Palette palette = Palette;
			PaintBack(e, palette.BackLight, palette.Back, CurrentStyle.BackgroundStyle);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			Palette palette = Palette;
			BarStyle bs = (BarStyle)CurrentStyle;
			Painter.DrawBorder(g, ClientRectangle, BorderStyle, palette.Border);
			if (!headerRect.IsEmpty)
				PaintHeader(g, headerRect, bs.HeaderStyle, false, Image, new Font(bs.Font, FontStyle.Bold));
			foreach (KeyValuePair<Group, Rectangle> tab in tabs)
			{
				bool selected = tab.Key == selectedGroup, hover = hot == tab.Key;
				BackgroundStyle state = bs.TabStyle == null ? null : selected ? bs.TabStyle.SelectedStyle : hover ? bs.TabStyle.HoverStyle : bs.TabStyle.NormalStyle;
				using (System.Drawing.Drawing2D.GraphicsPath path = Painter.TabPath(tab.Value, palette.Style, TabOrientation.Top))
				using (Pen pen = new Pen(palette.Border))
				{
					Region clip = g.Clip;
					g.SetClip(path, System.Drawing.Drawing2D.CombineMode.Intersect);
					Painter.Fill(g, tab.Value, selected ? palette.SelectedLight : hover ? palette.HoverLight : palette.Light,
						selected ? palette.SelectedDark : hover ? palette.HoverDark : palette.Dark, state, Alpha);
					g.Clip = clip;
					g.DrawPath(pen, path);
				}
				Rectangle r = Rectangle.Inflate(tab.Value, -4, 0);
				Image image = tab.Key.Image ?? ImageAt(tab.Key.ImageIndex);
				if (image != null)
				{
					g.DrawImage(image, new Rectangle(r.X, r.Y + (r.Height - 16) / 2, 16, 16));
					r = Rectangle.FromLTRB(r.X + 18, r.Y, r.Right, r.Bottom);
				}
				Painter.DrawText(g, tab.Key.Text, bs.Font, selected || hover ? Color.Black : palette.HeaderText, r, StringAlignment.Near);
			}
			if (!dropMark.IsEmpty)
				using (Pen pen = new Pen(palette.SelectedDark, 2))
					g.DrawRectangle(pen, dropMark);
		}

		// ---------------------------------------------------------------- pointer

		private object HitTest(Point p)
		{
			foreach (KeyValuePair<Rectangle, char> b in buttons)
				if (b.Key.Contains(p))
					return b.Value;
			foreach (KeyValuePair<Group, Rectangle> tab in tabs)
				if (tab.Value.Contains(p))
					return tab.Key;
			if (Appearance == ControlAppearance.Group && rootLayer != null)
				foreach (Layer layer in rootLayer.All())
					if (layer.IsSplit && Rectangle.Inflate(layer.SplitRectangle, 1, 1).Contains(p))
						return layer;
			if (headerRect.Contains(p))
				return "header";
			return null;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left)
				return;
			pressed = HitTest(e.Location);
			if (pressed is Group)
				SelectedGroup = (Group)pressed;
			splitting = pressed as Layer;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (splitting != null)
			{
				int first = splitting.Across ? e.Y - splitting.Bounds.Y : e.X - splitting.Bounds.X;
				splitting.SplitAt(first, splitting.Across ? splitting.SplitRectangle.Height : splitting.SplitRectangle.Width);
				ArrangeGroups(false, animationSpeed);
				Update();
				return;
			}
			object now = HitTest(e.Location);
			Layer layer = now as Layer;
			Cursor = layer == null ? Cursors.Default : layer.Across ? Cursors.HSplit : Cursors.VSplit;
			if (!object.Equals(now, hot))
			{
				hot = now;
				Invalidate();
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			object was = pressed;
			pressed = null;
			splitting = null;
			if (was is char && object.Equals(HitTest(e.Location), was))
			{
				if ((char)was == 'x')
					Close();
				else
					OnContextMenuButtonClick(new CollectorEventArgs(this));
			}
		}

	}
}
