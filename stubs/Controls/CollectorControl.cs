// A small replacement for the outside control library that the samples import, written from
// its callers: what bars, groups and pages have in common.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using LidorSystems.Collector.Style;

namespace LidorSystems.Collector
{
	/// <summary>
	/// A painted container with a visual style, a theme switch, a border and transparency. With
	/// StyleFromParent on, it takes its visual style, theme and style from the collector control
	/// that holds it.
	/// </summary>
	public abstract class CollectorControl : Control, ISupportInitialize
	{
		private VisualStyle visualStyle = VisualStyle.Default;
		private bool useTheme;
		private BorderStyle borderStyle = BorderStyle.FixedSingle;
		private int transparency;
		private bool transparentMode;
		private bool styleFromParent;
		private Image image;
		private ImageList imageList;
		private bool shown = true, layoutHiding;
		internal bool Initializing;

		protected CollectorControl()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
		}

		public VisualStyle VisualStyle
		{
			get { return visualStyle; }
			set { visualStyle = value; Restyle(); }
		}

		public bool UseTheme
		{
			get { return useTheme; }
			set { useTheme = value; Restyle(); }
		}

		public BorderStyle BorderStyle
		{
			get { return borderStyle; }
			set { borderStyle = value; Restyle(); }
		}

		/// <summary>How much of what lies behind shows through, 0 to 100, while TransparentMode is on.</summary>
		public int Transparency
		{
			get { return transparency; }
			set { transparency = Math.Max(0, Math.Min(100, value)); Invalidate(); }
		}

		public bool TransparentMode
		{
			get { return transparentMode; }
			set
			{
				transparentMode = value;
				BackColor = value ? Color.Transparent : Color.Empty;
				Invalidate();
			}
		}

		/// <summary>
		/// On, the control paints with its parent's style and its own Style is null; off, it gets its
		/// own copy of what it showed: the style, colour scheme, visual style and theme in force.
		/// </summary>
		public bool StyleFromParent
		{
			get { return styleFromParent; }
			set
			{
				if (value != styleFromParent)
				{
					ColorScheme scheme = CurrentScheme;
					if (!value)
					{
						visualStyle = CurrentVisualStyle;
						useTheme = CurrentUseTheme;
					}
					StyleSourceChanging(value);
					styleFromParent = value;
					if (!value)
						CurrentStyle.ColorScheme = scheme;
				}
				Restyle();
			}
		}

		/// <summary>Drops the own style when the parent's takes over, or copies the style in force when it stops.</summary>
		internal virtual void StyleSourceChanging(bool fromParent)
		{
		}

		/// <summary>The image of the header.</summary>
		public Image Image
		{
			get { return image; }
			set { image = value; Invalidate(); }
		}

		public ImageList ImageList
		{
			get { return imageList; }
			set { imageList = value; Restyle(); }
		}

		/// <summary>The control this one takes its style from, while StyleFromParent is on.</summary>
		internal CollectorControl StyleParent
		{
			get
			{
				if (!styleFromParent)
					return null;
				Control parent = Parent;
				if (parent is AutoHideBar.AutoHidePanel)
					parent = ((AutoHideBar.AutoHidePanel)parent).ParentBar;
				return parent as CollectorControl;
			}
		}

		internal VisualStyle CurrentVisualStyle
		{
			get { return StyleParent != null ? StyleParent.CurrentVisualStyle : visualStyle; }
		}

		internal bool CurrentUseTheme
		{
			get { return StyleParent != null ? StyleParent.CurrentUseTheme : useTheme; }
		}

		internal abstract ContainerStyle CurrentStyle { get; }

		/// <summary>The colour scheme in force: the parent's while StyleFromParent is on.</summary>
		internal virtual ColorScheme CurrentScheme
		{
			get { return StyleParent != null ? StyleParent.CurrentScheme : CurrentStyle.ColorScheme; }
		}

		internal ImageList CurrentImageList
		{
			get
			{
				if (imageList != null)
					return imageList;
				CollectorControl parent = Parent as CollectorControl;
				return parent != null ? parent.CurrentImageList : null;
			}
		}

		internal Palette Palette
		{
			get { return Painter.GetPalette(CurrentVisualStyle, CurrentUseTheme, CurrentScheme); }
		}

		/// <summary>The alpha of this control's own fills: opaque unless TransparentMode lets the back show through.</summary>
		internal int Alpha
		{
			get { return transparentMode ? 255 * (100 - transparency) / 100 : 255; }
		}

		internal int BorderWidth
		{
			get { return Painter.BorderWidth(borderStyle); }
		}

		internal Image ImageAt(int index)
		{
			ImageList list = CurrentImageList;
			return list != null && index >= 0 && index < list.Images.Count ? list.Images[index] : null;
		}

		/// <summary>Lays this control and its collector children out again and repaints them.</summary>
		internal void Restyle()
		{
			PerformLayout();
			Invalidate(true);
			foreach (Control child in Controls)
				if (child is CollectorControl)
					((CollectorControl)child).Restyle();
		}

		internal void OnStyleChanged(object sender, EventArgs e)
		{
			Restyle();
		}

		/// <summary>Follows the changes of a new style instead of the old one, and restyles.</summary>
		internal T Swap<T>(T old, T value) where T : StyleBase
		{
			if (old != null) old.Changed -= OnStyleChanged;
			if (value != null) value.Changed += OnStyleChanged;
			Restyle();
			return value;
		}

		/// <summary>
		/// Docks the control and gives it its bounds. Under Mono a change of Dock puts the bounds
		/// the control had undocked back without resizing its window, and then ignores bounds equal
		/// to those: passing through another width brings the window in step.
		/// </summary>
		internal void DockAt(DockStyle dock, Rectangle bounds)
		{
			Dock = dock;
			Bounds = new Rectangle(bounds.X, bounds.Y, bounds.Width + 1, bounds.Height);
			Bounds = bounds;
		}

		/// <summary>Whether the control's owner wants it shown; a layout may still hide it.</summary>
		internal bool Shown
		{
			get { return shown; }
		}

		/// <summary>Shows or hides the control for a layout without changing what its owner asked for.</summary>
		internal void ShowByLayout(bool show)
		{
			layoutHiding = true;
			Visible = show && shown;
			layoutHiding = false;
		}

		protected override void SetVisibleCore(bool value)
		{
			if (!layoutHiding)
				shown = value;
			base.SetVisibleCore(value);
		}

		public void BeginInit()
		{
			Initializing = true;
		}

		public void EndInit()
		{
			Initializing = false;
			OnInitialized();
			Restyle();
		}

		/// <summary>Runs at EndInit, once the designer has set every property.</summary>
		internal virtual void OnInitialized()
		{
		}

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			Restyle();
		}

		/// <summary>Fills the back in the style's background fill, over what shows through in TransparentMode.</summary>
		protected void PaintBack(PaintEventArgs e, Color light, Color dark, BackgroundStyle fill)
		{
			Painter.Fill(e.Graphics, ClientRectangle, light, dark, fill, Alpha);
			if (BackgroundImage != null)
				TileImage(e.Graphics, BackgroundImage, Point.Empty);
		}

		/// <summary>Tiles an image over the control, its tiles starting at a point of the control.</summary>
		internal void TileImage(Graphics g, Image image, Point origin)
		{
			using (TextureBrush brush = new TextureBrush(image))
			{
				brush.TranslateTransform(origin.X, origin.Y);
				g.FillRectangle(brush, ClientRectangle);
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			TabChanged();
		}

		/// <summary>A new caption or image shows at once, and the collector control holding this one sizes its tabs again.</summary>
		internal void TabChanged()
		{
			Invalidate();
			if (Parent is CollectorControl)
				((CollectorControl)Parent).Restyle();
		}

		/// <summary>
		/// Fits tab lengths to the room by TabMode: Justified shares it equally, Compressed shrinks
		/// tabs that don't fit. Tells whether the mode changed the lengths.
		/// </summary>
		internal static bool FitTabs(int[] sizes, int total, int room, int spacing, TabMode mode)
		{
			int count = sizes.Length, gaps = spacing * (count - 1);
			if (count == 0 || (mode != TabMode.Justified && (mode != TabMode.Compressed || total <= room)))
				return false;
			for (int i = 0; i < count; i++)
				sizes[i] = mode == TabMode.Justified ? Math.Max(1, (room - gaps) / count)
					: Math.Max(8, (int)((long)sizes[i] * (room - gaps) / Math.Max(1, total - gaps)));
			return true;
		}

		// ---------------------------------------------------------------- header and pointer

		/// <summary>The buttons of the header and tab strip, by glyph (see Painter.DrawGlyph).</summary>
		internal readonly List<KeyValuePair<Rectangle, char>> buttons = new List<KeyValuePair<Rectangle, char>>();

		/// <summary>What the pointer is over: "header", a button's glyph, or a tab's control.</summary>
		internal object hot;

		/// <summary>
		/// Paints a header in its selected, hover or normal state: fill, image, caption and the
		/// buttons that lie in it.
		/// </summary>
		internal void PaintHeader(Graphics g, Rectangle r, HeaderStyle styles, bool selected, Image image, Font font)
		{
			Palette palette = Palette;
			bool hover = hot is string;
			HeaderStateStyle state = styles == null ? null : selected ? styles.SelectedStyle : hover ? styles.HoverStyle : styles.NormalStyle;
			Color light = selected ? palette.SelectedLight : hover ? palette.HoverLight : palette.Light;
			Color dark = selected ? palette.SelectedDark : hover ? palette.HoverDark : palette.Dark;
			Rectangle fill = r;
			if (palette.Style == VisualStyle.Classic)
			{
				ControlPaint.DrawBorder3D(g, r, Border3DStyle.Raised);
				fill = Rectangle.Inflate(r, -1, -1);
			}
			Painter.Fill(g, fill, light, dark, state == null ? null : state.BackgroundStyle, Alpha);
			int x = r.X + 3;
			if (image != null)
			{
				g.DrawImage(image, new Rectangle(x, r.Y + (r.Height - 16) / 2, 16, 16));
				x += 19;
			}
			int right = r.Right;
			foreach (KeyValuePair<Rectangle, char> b in buttons)
				if (r.Contains(b.Key))
					right = Math.Min(right, b.Key.X);
			Color text = selected || hover ? Color.Black : palette.HeaderText;
			Painter.DrawText(g, Text, font, text, Rectangle.FromLTRB(x, r.Y, right - 2, r.Bottom), StringAlignment.Near);
			foreach (KeyValuePair<Rectangle, char> b in buttons)
				if (r.Contains(b.Key))
					PaintButton(g, b, state == null ? null : state.ButtonStyle, palette, text);
		}

		/// <summary>Paints a button's glyph, on its hover fill while the pointer is over it; c is a tab's close.</summary>
		internal void PaintButton(Graphics g, KeyValuePair<Rectangle, char> b, ButtonStyle style, Palette palette, Color color)
		{
			bool hover = hot is char && (char)hot == b.Value;
			if (hover)
				Painter.Fill(g, b.Key, palette.HoverLight, palette.HoverDark, style == null ? null : style.HoverStyle, 255);
			Painter.DrawGlyph(g, b.Key, b.Value == 'c' ? 'x' : b.Value, hover ? Color.Black : color, hover);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			hot = null;
			Invalidate();
		}

		/// <summary>
		/// Moves the controls to their new bounds, in steps when animate is on (Slow, Normal, Fast),
		/// at once otherwise.
		/// </summary>
		internal static void MoveTo(IDictionary<Control, Rectangle> targets, bool animate, AnimationSpeed speed)
		{
			if (animate)
			{
				int steps = speed == AnimationSpeed.Slow ? 16 : speed == AnimationSpeed.Fast ? 4 : 8;
				Dictionary<Control, Rectangle> from = new Dictionary<Control, Rectangle>();
				foreach (Control c in targets.Keys)
					from[c] = c.Bounds;
				for (int i = 1; i < steps; i++)
				{
					foreach (KeyValuePair<Control, Rectangle> t in targets)
					{
						Rectangle a = from[t.Key], b = t.Value;
						t.Key.SetBounds(a.X + (b.X - a.X) * i / steps, a.Y + (b.Y - a.Y) * i / steps,
							a.Width + (b.Width - a.Width) * i / steps, a.Height + (b.Height - a.Height) * i / steps);
					}
					foreach (Control c in targets.Keys)
						c.Update();
					if (targets.Count > 0)
						foreach (Control c in targets.Keys)
						{
							if (c.Parent != null) c.Parent.Update();
							break;
						}
					Thread.Sleep(15);
				}
			}
			foreach (KeyValuePair<Control, Rectangle> t in targets)
				if (t.Key.Bounds != t.Value)
					t.Key.Bounds = t.Value;
		}
	}
}
