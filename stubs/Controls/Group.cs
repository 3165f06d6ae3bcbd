// A small replacement for the outside control library that the samples import, written from
// its callers: a group of pages with a header and a tab strip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LidorSystems.Collector.Style;

namespace LidorSystems.Collector
{
	/// <summary>
	/// A container of Pages: a header with a caption, an image and buttons, a tab strip with a tab
	/// per page, and the selected page below. It stands in a Bar, on its own, or as a window
	/// inside a form when its ControlState is exactly Normal | TopMost.
	/// </summary>
	public class Group : CollectorControl
	{
		internal const int HeaderSize = 21, SlimHeaderSize = 16, TabSize = 21, ButtonSize = 16;

		private PageCollection pages;
		private Page selectedPage;
		private GroupStyle style;
		private readonly GroupStyle fallback = new GroupStyle();
		private bool header = true, expanded = true, tabStrip = true, animation;
		private TabMode tabMode = TabMode.AutoSized;
		private AnimationSpeed animationSpeed = AnimationSpeed.Normal;
		private DockPermission allowDocking = DockPermission.DockFill;
		private bool allowDrag = true, allowFloat = true, allowResize = true, autoHide, dropAllowed = true, focusRectangle = true;
		private CloseAction closeAction = CloseAction.Dispose;
		private ControlState controlState = ControlState.Normal;
		private ControlType controlType = ControlType.Group;
		private AcceptType acceptType = AcceptType.All;
		private DockHintStyle dockHintStyle = DockHintStyle.VisualStudioA;
		private DockStyle dockStyle = DockStyle.None;
		private FormWindowState windowState = FormWindowState.Normal;
		private int imageIndex = -1;

		// Layout and pointer state.
		private int expandedHeight, firstTab;
		private Rectangle headerRect, stripRect, pageRect, restoreBounds;
		private readonly Dictionary<Page, Rectangle> tabs = new Dictionary<Page, Rectangle>();
		private object pressed;
		private Point pressPoint, pressScreen, lastScreen;
		private Rectangle pressBounds;
		private bool dragging, moving, revealSelected, floating;
		private AnchorStyles resizing;
		private DockDrag docking;

		public event CancelableCollectorEventHandler GroupExpanding, GroupCollapsing, GroupClosing, PageAdding, PageRemoving, PageClosing;
		public event CollectorEventHandler GroupExpanded, GroupCollapsed, GroupClosed, PageAdded, PageRemoved, PageClosed;
		public event CollectorEventHandler SelectedPageChanged, ContextMenuButtonClick, AutoHideChanged;

		public Group()
		{
			pages = new PageCollection(this);
			Style = new GroupStyle();
		}

		public PageCollection Pages
		{
			get { return pages; }
		}

		/// <summary>The page shown; setting it raises SelectedPageChanged.</summary>
		public Page SelectedPage
		{
			get { return selectedPage; }
			set
			{
				if (value == selectedPage || (value != null && !pages.Contains(value)))
					return;
				selectedPage = value;
				revealSelected = true;
				Restyle();
				OnSelectedPageChanged(new CollectorEventArgs(value));
			}
		}

		public GroupStyle Style
		{
			get { return style; }
			set { style = Swap(style, value); }
		}

		public bool Header { get { return header; } set { header = value; Restyle(); } }
		public bool TabStrip { get { return tabStrip; } set { tabStrip = value; Restyle(); } }
		public TabMode TabMode { get { return tabMode; } set { tabMode = value; Restyle(); } }
		public bool Animation { get { return animation; } set { animation = value; } }
		public AnimationSpeed AnimationSpeed { get { return animationSpeed; } set { animationSpeed = value; } }
		public DockPermission AllowDocking { get { return allowDocking; } set { allowDocking = value; } }
		public bool AllowDrag { get { return allowDrag; } set { allowDrag = value; } }
		public bool AllowFloat { get { return allowFloat; } set { allowFloat = value; } }
		public bool AllowResize { get { return allowResize; } set { allowResize = value; } }
		public bool DropAllowed { get { return dropAllowed; } set { dropAllowed = value; } }
		public bool FocusRectangle { get { return focusRectangle; } set { focusRectangle = value; Invalidate(); } }
		public CloseAction CloseAction { get { return closeAction; } set { closeAction = value; } }
		public ControlType ControlType { get { return controlType; } set { controlType = value; Restyle(); } }
		public AcceptType AcceptType { get { return acceptType; } set { acceptType = value; } }
		public DockHintStyle DockHintStyle { get { return dockHintStyle; } set { dockHintStyle = value; } }
		/// <summary>Where the group sits when it is docked in a bar's layout.</summary>
		public DockStyle DockStyle { get { return dockStyle; } set { dockStyle = value; } }
		public int ImageIndex { get { return imageIndex; } set { imageIndex = value; TabChanged(); } }

		public ControlState ControlState
		{
			get { return controlState; }
			set { controlState = value; Restyle(); }
		}

		/// <summary>Expanded shows the pages; collapsed leaves only the header. Cancelable through GroupExpanding and GroupCollapsing.</summary>
		public bool Expanded
		{
			get { return expanded; }
			set
			{
				if (value == expanded)
					return;
				if (Initializing)
				{
					expanded = value;
					return;
				}
				CancelableCollectorEventArgs ce = new CancelableCollectorEventArgs(this);
				if (value) OnGroupExpanding(ce); else OnGroupCollapsing(ce);
				if (ce.Cancel)
					return;
				Bar bar = Parent as Bar;
				if (!value && bar == null)
					expandedHeight = Height;
				expanded = value;
				if (bar != null)
					bar.ArrangeGroups(IsHandleCreated && (bar.Animation || animation), bar.Animation ? bar.AnimationSpeed : animationSpeed);
				else
				{
					Dictionary<Control, Rectangle> target = new Dictionary<Control, Rectangle>();
					target[this] = new Rectangle(Location, new Size(Width, value ? Math.Max(expandedHeight, CollapsedHeight) : CollapsedHeight));
					MoveTo(target, animation && IsHandleCreated && Visible, animationSpeed);
				}
				Restyle();
				if (value) OnGroupExpanded(new CollectorEventArgs(this)); else OnGroupCollapsed(new CollectorEventArgs(this));
			}
		}

		/// <summary>Auto-hide puts the group on an AutoHideBar at its edge of the form; off docks it back.</summary>
		public bool AutoHide
		{
			get { return autoHide; }
			set
			{
				if (value == autoHide)
					return;
				autoHide = value;
				if (!Initializing)
					AutoHideBar.Apply(this);
				OnAutoHideChanged(new CollectorEventArgs(this));
			}
		}

		/// <summary>The state of a window group: Maximized fills the form's free space, Minimized leaves a header at its bottom.</summary>
		public FormWindowState WindowState
		{
			get { return windowState; }
			set
			{
				if (value == windowState)
					return;
				if (windowState == FormWindowState.Normal)
					restoreBounds = Bounds;
				windowState = value;
				Dock = value == FormWindowState.Maximized ? DockStyle.Fill : DockStyle.None;
				if (value == FormWindowState.Normal)
				{
					controlState = ControlState.Normal | ControlState.TopMost;
					DockAt(DockStyle.None, restoreBounds);
				}
				else
				{
					controlState = ControlState.Normal;
					if (value == FormWindowState.Minimized && Parent != null)
					{
						Rectangle free = FreeSpace(Parent, this);
						int slot = 0;
						foreach (Control c in Parent.Controls)
							if (c != this && c is Group && ((Group)c).windowState == FormWindowState.Minimized)
								slot++;
						Bounds = new Rectangle(free.X + slot * 160, free.Bottom - CollapsedHeight, 160, CollapsedHeight);
					}
				}
				BringToFront();
				Restyle();
			}
		}

		/// <summary>An auto-hidden group's window is made inside its panel's.</summary>
		protected override void CreateHandle()
		{
			if (Parent is AutoHideBar.AutoHidePanel)
				((AutoHideBar.AutoHidePanel)Parent).CreateWindow();
			base.CreateHandle();
		}

		internal Bar ParentBar
		{
			get { return Parent as Bar; }
		}

		/// <summary>The group style in force: the bar's GroupStyle while StyleFromParent is on.</summary>
		internal GroupStyle CurrentGroupStyle
		{
			get
			{
				Bar bar = StyleParent as Bar;
				if (bar != null && bar.Style != null && bar.Style.GroupStyle != null)
					return bar.Style.GroupStyle;
				return style ?? fallback;
			}
		}

		internal override ContainerStyle CurrentStyle
		{
			get { return CurrentGroupStyle; }
		}

		internal override void StyleSourceChanging(bool fromParent)
		{
			Style = fromParent ? null : style ?? (GroupStyle)CurrentGroupStyle.Copy();
		}

		internal bool IsWindow
		{
			get { return ParentBar == null && (controlState == (ControlState.Normal | ControlState.TopMost) || windowState != FormWindowState.Normal); }
		}

		/// <summary>Whether the pages show: when expanded, always when auto-hidden, and in a bar that lays its groups out by selection or layers.</summary>
		internal bool Open
		{
			get
			{
				Bar bar = ParentBar;
				return expanded || Parent is AutoHideBar.AutoHidePanel
					|| (bar != null && bar.Appearance != ControlAppearance.Vertical && bar.Appearance != ControlAppearance.ToolWindow);
			}
		}

		internal int HeaderHeight
		{
			get
			{
				if (!header || controlType != ControlType.Group)
					return 0;
				Bar bar = ParentBar;
				return bar != null && bar.Appearance == ControlAppearance.ToolWindow ? SlimHeaderSize : HeaderSize;
			}
		}

		internal int CollapsedHeight
		{
			get { return Math.Max(1, 2 * BorderWidth + HeaderHeight); }
		}

		internal TabOrientation Side
		{
			get
			{
				TabOrientation o = CurrentGroupStyle.Orientation;
				return o == TabOrientation.Horizontal ? TabOrientation.Top : o == TabOrientation.Vertical ? TabOrientation.Bottom : o;
			}
		}

		/// <summary>The form's client area less the controls docked at its edges.</summary>
		internal static Rectangle FreeSpace(Control parent, Control except)
		{
			Rectangle free = parent.ClientRectangle;
			foreach (Control c in parent.Controls)
			{
				if (c == except || !c.Visible)
					continue;
				switch (c.Dock)
				{
					case DockStyle.Left: free = Rectangle.FromLTRB(Math.Max(free.Left, c.Right), free.Top, free.Right, free.Bottom); break;
					case DockStyle.Right: free = Rectangle.FromLTRB(free.Left, free.Top, Math.Min(free.Right, c.Left), free.Bottom); break;
					case DockStyle.Top: free = Rectangle.FromLTRB(free.Left, Math.Max(free.Top, c.Bottom), free.Right, free.Bottom); break;
					case DockStyle.Bottom: free = Rectangle.FromLTRB(free.Left, free.Top, free.Right, Math.Min(free.Bottom, c.Top)); break;
				}
			}
			return free;
		}

		// ---------------------------------------------------------------- events

		internal void OnGroupExpanding(CancelableCollectorEventArgs ce) { if (GroupExpanding != null) GroupExpanding(this, ce); }
		internal void OnGroupCollapsing(CancelableCollectorEventArgs ce) { if (GroupCollapsing != null) GroupCollapsing(this, ce); }
		internal void OnGroupExpanded(CollectorEventArgs ce) { if (GroupExpanded != null) GroupExpanded(this, ce); }
		internal void OnGroupCollapsed(CollectorEventArgs ce) { if (GroupCollapsed != null) GroupCollapsed(this, ce); }
		internal void OnPageAdding(CancelableCollectorEventArgs ce) { if (PageAdding != null) PageAdding(this, ce); }
		internal void OnPageAdded(CollectorEventArgs ce) { if (PageAdded != null) PageAdded(this, ce); }
		internal void OnPageRemoving(CancelableCollectorEventArgs ce) { if (PageRemoving != null) PageRemoving(this, ce); }
		internal void OnPageRemoved(CollectorEventArgs ce) { if (PageRemoved != null) PageRemoved(this, ce); }
		internal void OnSelectedPageChanged(CollectorEventArgs ce) { if (SelectedPageChanged != null) SelectedPageChanged(this, ce); }
		internal void OnAutoHideChanged(CollectorEventArgs ce) { if (AutoHideChanged != null) AutoHideChanged(this, ce); }

		/// <summary>Raised on the group, then on its bar.</summary>
		internal void OnContextMenuButtonClick(CollectorEventArgs ce)
		{
			if (ContextMenuButtonClick != null) ContextMenuButtonClick(this, ce);
			if (ParentBar != null) ParentBar.OnContextMenuButtonClick(ce);
		}

		internal void OnGroupClosing(CancelableCollectorEventArgs ce)
		{
			if (GroupClosing != null) GroupClosing(this, ce);
			if (ParentBar != null) ParentBar.OnGroupClosing(ce);
		}

		internal void OnGroupClosed(CollectorEventArgs ce, Bar bar)
		{
			if (GroupClosed != null) GroupClosed(this, ce);
			if (bar != null) bar.OnGroupClosed(ce);
		}

		// ---------------------------------------------------------------- actions

		/// <summary>Closes the group unless a GroupClosing handler cancels: Hide hides it, Dispose removes and disposes it.</summary>
		public void Close()
		{
			CancelableCollectorEventArgs ce = new CancelableCollectorEventArgs(this);
			OnGroupClosing(ce);
			if (ce.Cancel)
				return;
			Bar bar = ParentBar;
			if (closeAction == CloseAction.Hide)
			{
				Visible = false;
				if (bar != null)
					bar.UpdateLayout();
			}
			else if (bar != null)
				bar.Groups.Remove(this);
			else if (Parent != null)
				Parent.Controls.Remove(this);
			OnGroupClosed(new CollectorEventArgs(this), bar);
			if (closeAction == CloseAction.Dispose && Parent == null)
				Dispose();
		}

		/// <summary>Closes a page unless a PageClosing handler cancels: the page is removed from Pages, and closing the last one closes the group.</summary>
		public void ClosePage(Page page)
		{
			CancelableCollectorEventArgs ce = new CancelableCollectorEventArgs(page);
			if (PageClosing != null) PageClosing(this, ce);
			if (ce.Cancel)
				return;
			pages.Remove(page);
			if (PageClosed != null) PageClosed(this, new CollectorEventArgs(page));
			if (pages.Count == 0)
				Close();
		}

		/// <summary>Whether a dragged group may be dropped on this one to join it.</summary>
		internal bool Accepts
		{
			get { return dropAllowed && allowDocking != DockPermission.None && acceptType == AcceptType.All; }
		}

		/// <summary>Takes the group out of its bar or container.</summary>
		private void Leave()
		{
			if (ParentBar != null)
				ParentBar.Groups.Remove(this);
			else if (Parent != null)
				Parent.Controls.Remove(this);
		}

		/// <summary>
		/// Docks the group to an edge of the form, outside the controls docked there before, taking
		/// at most half the free space across that edge.
		/// </summary>
		internal void DockTo(Control form, DockStyle edge)
		{
			Rectangle free = FreeSpace(form, this);
			Size size = edge == DockStyle.Left || edge == DockStyle.Right
				? new Size(Math.Min(Width, free.Width / 2), Height) : new Size(Width, Math.Min(Height, free.Height / 2));
			Leave();
			floating = false;
			windowState = FormWindowState.Normal;
			controlState = ControlState.Normal;
			DockAt(edge, new Rectangle(Point.Empty, size));
			form.Controls.Add(this);
			form.Controls.SetChildIndex(this, form.Controls.Count - 1);
			Restyle();
		}

		/// <summary>Floats the group as a window of the form at a point, moved into the form's client area where it would leave it.</summary>
		internal void FloatIn(Control form, Point location)
		{
			Size size = Size;
			Leave();
			floating = true;
			windowState = FormWindowState.Normal;
			controlState = ControlState.Normal | ControlState.TopMost;
			Rectangle area = form.ClientRectangle;
			location = new Point(Math.Max(area.X, Math.Min(location.X, area.Right - size.Width)), Math.Max(area.Y, Math.Min(location.Y, area.Bottom - size.Height)));
			DockAt(DockStyle.None, new Rectangle(location, size));
			form.Controls.Add(this);
			BringToFront();
			Restyle();
		}

		/// <summary>
		/// Moves every page to another group as its tabs, and leaves. The group is disposed with the
		/// form: under Mono the pointer's release after the drop still reads the group's window.
		/// </summary>
		internal void JoinTo(Group target)
		{
			foreach (Page page in pages)
			{
				pages.Remove(page);
				page.StyleFromParent = true;
				target.Pages.Add(page);
			}
			target.FindForm().Disposed += delegate { Dispose(); };
			Leave();
		}

		private void Press(char button)
		{
			switch (button)
			{
				case 'x': Close(); break;
				case 'v': OnContextMenuButtonClick(new CollectorEventArgs(this)); break;
				case '^':
				case '~': Expanded = !expanded; break;
				case 'p': AutoHide = !autoHide; break;
				case '_': WindowState = windowState == FormWindowState.Minimized ? FormWindowState.Normal : FormWindowState.Minimized; break;
				case 'o': WindowState = windowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized; break;
				case '<': firstTab = Math.Max(0, firstTab - 1); Restyle(); break;
				case '>': firstTab = Math.Min(pages.Count - 1, firstTab + 1); Restyle(); break;
				case 'c': if (selectedPage != null) ClosePage(selectedPage); break;
				case 'l':
					ContextMenu menu = new ContextMenu();
					foreach (Page page in pages)
					{
						Page target = page;
						MenuItem item = new MenuItem(page.Text, delegate { SelectedPage = target; });
						item.Checked = page == selectedPage;
						menu.MenuItems.Add(item);
					}
					menu.Show(this, new Point(stripRect.Right - ButtonSize, stripRect.Bottom));
					break;
			}
		}

		// ---------------------------------------------------------------- layout

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
			if (e.Control is Page)
				pages.Forget((Page)e.Control);
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			int bw = BorderWidth, hh = HeaderHeight;
			Size size = ClientSize;
			headerRect = hh > 0 ? new Rectangle(bw, bw, size.Width - 2 * bw, hh) : Rectangle.Empty;
			Rectangle body = Rectangle.FromLTRB(bw + 1, bw + (hh > 0 ? hh : 1), size.Width - bw - 1, size.Height - bw - 1);
			stripRect = Rectangle.Empty;
			if (tabStrip && pages.Count > 0 && body.Width > 0 && body.Height > 0)
			{
				switch (Side)
				{
					case TabOrientation.Bottom:
						stripRect = new Rectangle(body.X, body.Bottom - TabSize, body.Width, TabSize);
						body = Rectangle.FromLTRB(body.Left, body.Top + (hh > 0 ? 1 : 0), body.Right, stripRect.Top - 1);
						break;
					case TabOrientation.Left:
						stripRect = new Rectangle(body.X, body.Y, TabSize, body.Height);
						body = Rectangle.FromLTRB(stripRect.Right + 1, body.Top + (hh > 0 ? 1 : 0), body.Right, body.Bottom);
						break;
					case TabOrientation.Right:
						stripRect = new Rectangle(body.Right - TabSize, body.Y, TabSize, body.Height);
						body = Rectangle.FromLTRB(body.Left, body.Top + (hh > 0 ? 1 : 0), stripRect.Left - 1, body.Bottom);
						break;
					default:
						stripRect = new Rectangle(body.X, body.Y, body.Width, TabSize);
						body = Rectangle.FromLTRB(body.Left, stripRect.Bottom + 1, body.Right, body.Bottom);
						break;
				}
			}
			else if (hh > 0)
				body = Rectangle.FromLTRB(body.Left, body.Top + 1, body.Right, body.Bottom);
			Margin margin = CurrentGroupStyle.PageStyle != null ? CurrentGroupStyle.PageStyle.Margin : new Margin();
			pageRect = Rectangle.FromLTRB(body.Left + margin.Left, body.Top + margin.Top, body.Right - margin.Right, body.Bottom - margin.Bottom);
			bool open = Open && pageRect.Width > 0 && pageRect.Height > 0;
			foreach (Page page in pages)
			{
				if (page == selectedPage && open)
				{
					if (page.Bounds != pageRect)
						page.Bounds = pageRect;
					page.ShowByLayout(true);
				}
				else
					page.ShowByLayout(false);
			}
			LayoutButtons();
			LayoutTabs();
			Invalidate();
		}

		private void LayoutButtons()
		{
			buttons.Clear();
			if (headerRect.IsEmpty)
				return;
			GroupStyle gs = CurrentGroupStyle;
			Bar bar = ParentBar;
			List<char> list = new List<char>();
			if (gs.CloseButton) list.Add('x');
			if (IsWindow && (gs.MaximizeButton || windowState == FormWindowState.Maximized)) list.Add('o');
			if (IsWindow && (gs.MinimizeButton || windowState == FormWindowState.Minimized)) list.Add('_');
			if (gs.AutoHideButton || autoHide) list.Add('p');
			bool canExpand = bar != null ? bar.Appearance == ControlAppearance.Vertical || bar.Appearance == ControlAppearance.ToolWindow : !IsWindow;
			if (gs.ExpandButton && canExpand) list.Add(expanded ? '^' : '~');
			if (gs.ContextMenuButton) list.Add('v');
			if (gs.MoveButton) list.Add('m');
			int x = headerRect.Right - 2;
			int y = headerRect.Y + (headerRect.Height - ButtonSize) / 2;
			foreach (char glyph in list)
			{
				x -= ButtonSize;
				buttons.Add(new KeyValuePair<Rectangle, char>(new Rectangle(x, y, ButtonSize, ButtonSize), glyph));
			}
		}

		/// <summary>
		/// Sizes the tabs by TabMode: AutoSized to their captions (scrolling when they don't fit),
		/// Compressed shrunk to fit, Justified sharing the strip equally.
		/// </summary>
		private void LayoutTabs()
		{
			tabs.Clear();
			if (stripRect.IsEmpty)
				return;
			GroupStyle gs = CurrentGroupStyle;
			bool across = Side == TabOrientation.Top || Side == TabOrientation.Bottom;
			int length = across ? stripRect.Width : stripRect.Height;
			int reserved = (gs.TabCloseButton ? ButtonSize : 0) + (gs.TabSelectButton ? ButtonSize : 0);
			int count = pages.Count, spacing = gs.PageSpacing, padding = gs.PagePadding;
			int[] sizes = new int[count];
			int total = 0;
			using (Graphics g = CreateGraphics())
			{
				for (int i = 0; i < count; i++)
				{
					Page page = pages[i];
					sizes[i] = Painter.MeasureText(g, page.Text, page == selectedPage ? new Font(gs.Font, FontStyle.Bold) : gs.Font).Width + 2 * padding + (ImageAt(page.ImageIndex) != null ? 18 : 0);
					total += sizes[i] + (i > 0 ? spacing : 0);
				}
			}
			int room = Math.Max(0, length - reserved - 4);
			bool scroll = false;
			if (!FitTabs(sizes, total, room, spacing, tabMode) && total > room && gs.ScrollingButtons)
			{
				scroll = true;
				room -= 2 * ButtonSize;
			}
			if (!scroll)
				firstTab = 0;
			else if (selectedPage != null && revealSelected)
			{
				int selected = pages.IndexOf(selectedPage);
				if (selected < firstTab)
					firstTab = selected;
				else
					while (firstTab < selected && SpanOf(sizes, firstTab, selected, spacing) > room)
						firstTab++;
			}
			revealSelected = false;
			int pos = 2;
			for (int i = firstTab; i < count; i++)
			{
				if (pos + sizes[i] > room + 2 && i > firstTab && (scroll || tabMode == TabMode.AutoSized))
					break;
				Rectangle r = across
					? new Rectangle(stripRect.X + pos, stripRect.Y + (Side == TabOrientation.Top ? 2 : 0), sizes[i], TabSize - 2)
					: new Rectangle(stripRect.X + (Side == TabOrientation.Left ? 2 : 0), stripRect.Y + pos, TabSize - 2, sizes[i]);
				tabs[pages[i]] = r;
				pos += sizes[i] + spacing;
			}
			// The strip's buttons sit at its far end: scroll left and right, the page list, close.
			List<char> list = new List<char>();
			if (gs.TabCloseButton) list.Add('c');
			if (gs.TabSelectButton) list.Add('l');
			if (scroll) { list.Add('>'); list.Add('<'); }
			int end = across ? stripRect.Right : stripRect.Bottom;
			foreach (char glyph in list)
			{
				end -= ButtonSize;
				Rectangle r = across
					? new Rectangle(end, stripRect.Y + (TabSize - ButtonSize) / 2, ButtonSize, ButtonSize)
					: new Rectangle(stripRect.X + (TabSize - ButtonSize) / 2, end, ButtonSize, ButtonSize);
				buttons.Add(new KeyValuePair<Rectangle, char>(r, glyph));
			}
		}

		private static int SpanOf(int[] sizes, int from, int to, int spacing)
		{
			int span = 0;
			for (int i = from; i <= to; i++)
				span += sizes[i] + (i > from ? spacing : 0);
			return span;
		}

		// ---------------------------------------------------------------- painting

		internal bool IsSelected
		{
			get
			{
				Bar bar = ParentBar;
				if (bar != null)
					return bar.SelectedGroup == this;
				return (controlState & ControlState.Active) != 0 || ContainsFocus;
			}
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (TransparentMode)
				base.OnPaintBackground(e);
			Palette palette = Palette;
			PaintBack(e, palette.BackLight, palette.Back, CurrentGroupStyle.BackgroundStyle);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			Palette palette = Palette;
			GroupStyle gs = CurrentGroupStyle;
			int alpha = Alpha;
			using (Pen pen = new Pen(palette.Border))
				g.DrawRectangle(pen, BorderWidth, BorderWidth, ClientSize.Width - 2 * BorderWidth - 1, ClientSize.Height - 2 * BorderWidth - 1);
			Painter.DrawBorder(g, ClientRectangle, BorderStyle, palette.Border);
			if (!headerRect.IsEmpty)
				PaintHeader(g, headerRect, gs.HeaderStyle, IsSelected, Image ?? ImageAt(imageIndex), gs.Font);
			if (!stripRect.IsEmpty && Open)
			{
				Painter.Fill(g, stripRect, palette.BackLight, palette.Back, gs.BackgroundStyle, alpha);
				TabStyle ts = gs.TabStyle;
				foreach (KeyValuePair<Page, Rectangle> tab in tabs)
				{
					Page page = tab.Key;
					bool selected = page == selectedPage, hover = hot == page;
					BackgroundStyle state = ts == null ? null : !page.Enabled ? ts.DisabledStyle : selected ? ts.SelectedStyle : hover ? ts.HoverStyle : ts.NormalStyle;
					Color light = selected ? Color.White : hover ? palette.HoverLight : palette.Light;
					Color dark = selected ? palette.BackLight : hover ? palette.HoverDark : palette.Dark;
					using (GraphicsPath path = Painter.TabPath(tab.Value, palette.Style, Side))
					using (Pen pen = new Pen(palette.Border))
					{
						Region clip = g.Clip;
						g.SetClip(path, CombineMode.Intersect);
						Painter.Fill(g, tab.Value, light, dark, state, alpha);
						g.Clip = clip;
						g.DrawPath(pen, path);
					}
					Rectangle r = tab.Value;
					Image image = ImageAt(page.ImageIndex);
					bool across = Side == TabOrientation.Top || Side == TabOrientation.Bottom;
					if (image != null)
					{
						g.DrawImage(image, across ? new Rectangle(r.X + gs.PagePadding, r.Y + (r.Height - 16) / 2, 16, 16)
							: new Rectangle(r.X + (r.Width - 16) / 2, r.Y + gs.PagePadding, 16, 16));
						r = across ? Rectangle.FromLTRB(r.X + gs.PagePadding + 18, r.Y, r.Right, r.Bottom) : Rectangle.FromLTRB(r.X, r.Y + gs.PagePadding + 18, r.Right, r.Bottom);
					}
					else
						r = across ? Rectangle.Inflate(r, -gs.PagePadding, 0) : Rectangle.Inflate(r, 0, -gs.PagePadding);
					Painter.DrawText(g, page.Text, selected ? new Font(gs.Font, FontStyle.Bold) : gs.Font, page.Enabled ? palette.Text : SystemColors.GrayText, r, StringAlignment.Near, !across);
				}
				foreach (KeyValuePair<Rectangle, char> b in buttons)
					if (stripRect.Contains(b.Key))
						PaintButton(g, b, gs.TabStripButtonStyle, palette, palette.Text);
			}
			if (focusRectangle && ContainsFocus && !headerRect.IsEmpty)
				ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(headerRect, -2, -2));
		}

		// ---------------------------------------------------------------- pointer

		private object HitTest(Point p)
		{
			foreach (KeyValuePair<Rectangle, char> b in buttons)
				if (b.Key.Contains(p))
					return b.Value;
			foreach (KeyValuePair<Page, Rectangle> tab in tabs)
				if (tab.Value.Contains(p))
					return tab.Key;
			if (headerRect.Contains(p))
				return "header";
			return null;
		}

		private AnchorStyles EdgeAt(Point p)
		{
			if (!IsWindow || windowState != FormWindowState.Normal || !allowResize)
				return AnchorStyles.None;
			AnchorStyles edge = AnchorStyles.None;
			if (p.X < 4) edge |= AnchorStyles.Left;
			if (p.X >= Width - 4) edge |= AnchorStyles.Right;
			if (p.Y < 4) edge |= AnchorStyles.Top;
			if (p.Y >= Height - 4) edge |= AnchorStyles.Bottom;
			return edge;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left)
				return;
			pressPoint = e.Location;
			pressScreen = PointToScreen(e.Location);
			pressBounds = Bounds;
			pressed = HitTest(e.Location);
			resizing = EdgeAt(e.Location);
			if (IsWindow)
				BringToFront();
			if (pressed is Page)
				SelectedPage = (Page)pressed;
			else if (pressed is string && ParentBar != null)
				ParentBar.SelectedGroup = this;
			if (!(pressed is char) && !ContainsFocus)
				Focus();
			Invalidate();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			// A held button reads the pointer itself: under a pointer grab the event's position can be clipped.
			Point screen = MouseButtons == MouseButtons.Left ? MousePosition : PointToScreen(e.Location);
			int dx = screen.X - pressScreen.X, dy = screen.Y - pressScreen.Y;
			if (e.Button == MouseButtons.Left && resizing != AnchorStyles.None)
			{
				Rectangle b = pressBounds;
				int left = (resizing & AnchorStyles.Left) != 0 ? Math.Min(b.Left + dx, b.Right - 60) : b.Left;
				int top = (resizing & AnchorStyles.Top) != 0 ? Math.Min(b.Top + dy, b.Bottom - CollapsedHeight) : b.Top;
				int right = (resizing & AnchorStyles.Right) != 0 ? Math.Max(b.Right + dx, b.Left + 60) : b.Right;
				int bottom = (resizing & AnchorStyles.Bottom) != 0 ? Math.Max(b.Bottom + dy, b.Top + CollapsedHeight) : b.Bottom;
				Bounds = Rectangle.FromLTRB(left, top, right, bottom);
				return;
			}
			if (e.Button == MouseButtons.Left && (pressed is string || object.Equals(pressed, 'm')) && !dragging && !moving && docking == null
				&& (Math.Abs(e.X - pressPoint.X) > 4 || Math.Abs(e.Y - pressPoint.Y) > 4))
			{
				if (IsWindow && !floating)
					moving = windowState == FormWindowState.Normal;
				else if (ParentBar != null && allowDrag && ParentBar.Appearance != ControlAppearance.Group)
					dragging = ParentBar.BeginGroupDrag(this);
				else if (allowDrag && !(Parent is AutoHideBar.AutoHidePanel))
					docking = DockDrag.Start(this);
			}
			if (docking != null)
			{
				lastScreen = screen;
				docking.Over(screen);
				return;
			}
			if (moving)
			{
				Location = new Point(pressBounds.X + dx, pressBounds.Y + dy);
				return;
			}
			if (dragging)
			{
				ParentBar.DragGroupOver(this, ParentBar.PointToClient(PointToScreen(e.Location)));
				return;
			}
			AnchorStyles edge = EdgeAt(e.Location);
			Cursor = edge == AnchorStyles.None ? Cursors.Default
				: edge == AnchorStyles.Left || edge == AnchorStyles.Right ? Cursors.SizeWE
				: edge == AnchorStyles.Top || edge == AnchorStyles.Bottom ? Cursors.SizeNS
				: edge == (AnchorStyles.Left | AnchorStyles.Top) || edge == (AnchorStyles.Right | AnchorStyles.Bottom) ? Cursors.SizeNWSE : Cursors.SizeNESW;
			object now = HitTest(e.Location);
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
			resizing = AnchorStyles.None;
			moving = false;
			if (dragging)
			{
				dragging = false;
				ParentBar.DropGroup(this, ParentBar.PointToClient(PointToScreen(e.Location)));
				return;
			}
			if (docking != null)
			{
				DockDrag drop = docking;
				docking = null;
				drop.Drop(lastScreen, pressPoint);
				return;
			}
			if (was is char && object.Equals(HitTest(e.Location), was))
				Press((char)was);
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
			if (!(HitTest(PointToClient(MousePosition)) is string))
				return;
			if (IsWindow)
				Press('o');
			else
				Expanded = !expanded;
		}

		/// <summary>Pages that take their style from the group show its background image.</summary>
		protected override void OnBackgroundImageChanged(EventArgs e)
		{
			base.OnBackgroundImageChanged(e);
			Invalidate(true);
		}

		/// <summary>A window group that gets the focus comes to the front.</summary>
		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			if (IsWindow)
				BringToFront();
			Invalidate();
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			Invalidate();
		}

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			if (autoHide && !Initializing)
				AutoHideBar.Apply(this);
		}

		internal override void OnInitialized()
		{
			if (autoHide)
				AutoHideBar.Apply(this);
		}
	}
}
