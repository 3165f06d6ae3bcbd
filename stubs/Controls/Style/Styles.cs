// A small replacement for the outside control library that the samples import, written from
// its callers: the style objects. Every change raises Changed, which the owning control turns
// into a new layout and paint; nested styles pass their changes up.
using System;
using System.Drawing;

namespace LidorSystems.Collector.Style
{
	public abstract class StyleBase
	{
		public event EventHandler Changed;

		protected void OnChanged()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}

		protected void Set<T>(ref T field, T value)
		{
			if (object.Equals(field, value))
				return;
			StyleBase old = field as StyleBase;
			if (old != null)
				old.Changed -= ChildChanged;
			field = value;
			StyleBase added = value as StyleBase;
			if (added != null)
				added.Changed += ChildChanged;
			OnChanged();
		}

		protected T Child<T>(T style) where T : StyleBase
		{
			style.Changed += ChildChanged;
			return style;
		}

		private void ChildChanged(object sender, EventArgs e)
		{
			OnChanged();
		}

		/// <summary>A deep copy: nested styles are copied too, and the copy tells only its own listeners.</summary>
		internal StyleBase Copy()
		{
			StyleBase copy = (StyleBase)MemberwiseClone();
			copy.Changed = null;
			for (Type type = GetType(); type != typeof(StyleBase); type = type.BaseType)
				foreach (System.Reflection.FieldInfo field in type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
				{
					StyleBase child = field.GetValue(this) as StyleBase;
					if (child != null)
						field.SetValue(copy, copy.Child(child.Copy()));
				}
			return copy;
		}
	}

	/// <summary>How one state of a part is filled.</summary>
	public class BackgroundStyle : StyleBase
	{
		private FillStyle fillStyle = FillStyle.BackwardVertical;

		public FillStyle FillStyle
		{
			get { return fillStyle; }
			set { Set(ref fillStyle, value); }
		}
	}

	/// <summary>The header and tab-strip buttons in their normal, hover and disabled states.</summary>
	public class ButtonStyle : StyleBase
	{
		private BackgroundStyle normalStyle, hoverStyle, disabledStyle;

		public ButtonStyle()
		{
			normalStyle = Child(new BackgroundStyle());
			hoverStyle = Child(new BackgroundStyle());
			disabledStyle = Child(new BackgroundStyle());
		}

		public BackgroundStyle NormalStyle { get { return normalStyle; } set { Set(ref normalStyle, value); } }
		public BackgroundStyle HoverStyle { get { return hoverStyle; } set { Set(ref hoverStyle, value); } }
		public BackgroundStyle DisabledStyle { get { return disabledStyle; } set { Set(ref disabledStyle, value); } }
	}

	/// <summary>One state of a header: its background and its buttons.</summary>
	public class HeaderStateStyle : StyleBase
	{
		private BackgroundStyle backgroundStyle;
		private ButtonStyle buttonStyle;

		public HeaderStateStyle()
		{
			backgroundStyle = Child(new BackgroundStyle());
			buttonStyle = Child(new ButtonStyle());
		}

		public BackgroundStyle BackgroundStyle { get { return backgroundStyle; } set { Set(ref backgroundStyle, value); } }
		public ButtonStyle ButtonStyle { get { return buttonStyle; } set { Set(ref buttonStyle, value); } }
	}

	public class HeaderStyle : StyleBase
	{
		private HeaderStateStyle normalStyle, hoverStyle, selectedStyle;

		public HeaderStyle()
		{
			normalStyle = Child(new HeaderStateStyle());
			hoverStyle = Child(new HeaderStateStyle());
			selectedStyle = Child(new HeaderStateStyle());
		}

		public HeaderStateStyle NormalStyle { get { return normalStyle; } set { Set(ref normalStyle, value); } }
		public HeaderStateStyle HoverStyle { get { return hoverStyle; } set { Set(ref hoverStyle, value); } }
		public HeaderStateStyle SelectedStyle { get { return selectedStyle; } set { Set(ref selectedStyle, value); } }
	}

	public class TabStyle : StyleBase
	{
		private BackgroundStyle normalStyle, hoverStyle, selectedStyle, disabledStyle;

		public TabStyle()
		{
			normalStyle = Child(new BackgroundStyle());
			hoverStyle = Child(new BackgroundStyle());
			selectedStyle = Child(new BackgroundStyle());
			disabledStyle = Child(new BackgroundStyle());
		}

		public BackgroundStyle NormalStyle { get { return normalStyle; } set { Set(ref normalStyle, value); } }
		public BackgroundStyle HoverStyle { get { return hoverStyle; } set { Set(ref hoverStyle, value); } }
		public BackgroundStyle SelectedStyle { get { return selectedStyle; } set { Set(ref selectedStyle, value); } }
		public BackgroundStyle DisabledStyle { get { return disabledStyle; } set { Set(ref disabledStyle, value); } }
	}

	/// <summary>What bars, groups and pages share: background, tabs, colour scheme and font.</summary>
	public abstract class ContainerStyle : StyleBase
	{
		private BackgroundStyle backgroundStyle;
		private TabStyle tabStyle;
		private ColorScheme colorScheme = ColorScheme.Default;
		private Font font;

		protected ContainerStyle()
		{
			backgroundStyle = Child(new BackgroundStyle());
			backgroundStyle.FillStyle = FillStyle.Flat;
			tabStyle = Child(new TabStyle());
		}

		public BackgroundStyle BackgroundStyle { get { return backgroundStyle; } set { Set(ref backgroundStyle, value); } }
		public TabStyle TabStyle { get { return tabStyle; } set { Set(ref tabStyle, value); } }
		public ColorScheme ColorScheme { get { return colorScheme; } set { Set(ref colorScheme, value); } }

		/// <summary>The caption font; the owner's own font until one is set.</summary>
		public Font Font { get { return font ?? System.Windows.Forms.Control.DefaultFont; } set { Set(ref font, value); } }
	}

	/// <summary>A header with buttons and a tab strip: shared by bars and groups.</summary>
	public abstract class HeaderedStyle : ContainerStyle
	{
		private HeaderStyle headerStyle;
		private ButtonStyle tabStripButtonStyle;
		private bool closeButton = true, contextMenuButton = true;

		protected HeaderedStyle()
		{
			headerStyle = Child(new HeaderStyle());
			tabStripButtonStyle = Child(new ButtonStyle());
		}

		public HeaderStyle HeaderStyle { get { return headerStyle; } set { Set(ref headerStyle, value); } }
		public ButtonStyle TabStripButtonStyle { get { return tabStripButtonStyle; } set { Set(ref tabStripButtonStyle, value); } }
		public bool CloseButton { get { return closeButton; } set { Set(ref closeButton, value); } }
		public bool ContextMenuButton { get { return contextMenuButton; } set { Set(ref contextMenuButton, value); } }
	}

	public class PageStyle : ContainerStyle
	{
		private Margin margin = new Margin();

		/// <summary>The space kept free around the page inside its group.</summary>
		public Margin Margin { get { return margin; } set { Set(ref margin, value ?? new Margin()); } }
	}

	public class GroupStyle : HeaderedStyle
	{
		private PageStyle pageStyle;
		private TabOrientation orientation = TabOrientation.Top;
		private int pagePadding = 3, pageSpacing = 2;
		private bool expandButton = true, moveButton, autoHideButton, maximizeButton, minimizeButton;
		private bool scrollingButtons = true, tabCloseButton = true, tabSelectButton = true;

		public GroupStyle()
		{
			pageStyle = Child(new PageStyle());
		}

		public PageStyle PageStyle { get { return pageStyle; } set { Set(ref pageStyle, value); } }
		public TabOrientation Orientation { get { return orientation; } set { Set(ref orientation, value); } }
		/// <summary>Space on each side of a tab's caption.</summary>
		public int PagePadding { get { return pagePadding; } set { Set(ref pagePadding, value); } }
		/// <summary>Space between two tabs.</summary>
		public int PageSpacing { get { return pageSpacing; } set { Set(ref pageSpacing, value); } }
		public bool ExpandButton { get { return expandButton; } set { Set(ref expandButton, value); } }
		public bool MoveButton { get { return moveButton; } set { Set(ref moveButton, value); } }
		public bool AutoHideButton { get { return autoHideButton; } set { Set(ref autoHideButton, value); } }
		public bool MaximizeButton { get { return maximizeButton; } set { Set(ref maximizeButton, value); } }
		public bool MinimizeButton { get { return minimizeButton; } set { Set(ref minimizeButton, value); } }
		/// <summary>The tab strip's scroll buttons, shown when the tabs don't fit.</summary>
		public bool ScrollingButtons { get { return scrollingButtons; } set { Set(ref scrollingButtons, value); } }
		/// <summary>The close button of the selected tab.</summary>
		public bool TabCloseButton { get { return tabCloseButton; } set { Set(ref tabCloseButton, value); } }
		/// <summary>The tab strip's button that lists the pages to select one.</summary>
		public bool TabSelectButton { get { return tabSelectButton; } set { Set(ref tabSelectButton, value); } }
	}

	public class BarStyle : HeaderedStyle
	{
		private GroupStyle groupStyle;
		private ControlAppearance appearance = ControlAppearance.Vertical;
		private int groupPadding = 1, groupSpacing = 2;

		public BarStyle()
		{
			groupStyle = Child(new GroupStyle());
		}

		/// <summary>The style of every group of the bar whose StyleFromParent is on.</summary>
		public GroupStyle GroupStyle { get { return groupStyle; } set { Set(ref groupStyle, value); } }
		public ControlAppearance Appearance { get { return appearance; } set { Set(ref appearance, value); } }
		/// <summary>Space between the bar's edge and its groups.</summary>
		public int GroupPadding { get { return groupPadding; } set { Set(ref groupPadding, value); } }
		/// <summary>Space between two groups.</summary>
		public int GroupSpacing { get { return groupSpacing; } set { Set(ref groupSpacing, value); } }
	}

	/// <summary>An image drawn on a page at Alignment, scaled by ImageSize, with opacity Alpha (0 to 255).</summary>
	public class ContainerImage : StyleBase
	{
		private Image image;
		private ContentAlignment alignment = ContentAlignment.BottomRight;
		private int alpha = 255;
		private ImageSize imageSize = ImageSize.Normal;
		private System.Windows.Forms.Control parent;

		public Image Image { get { return image; } set { Set(ref image, value); } }
		public ContentAlignment Alignment { get { return alignment; } set { Set(ref alignment, value); } }
		public int Alpha { get { return alpha; } set { Set(ref alpha, Math.Max(0, Math.Min(255, value))); } }
		public ImageSize ImageSize { get { return imageSize; } set { Set(ref imageSize, value); } }

		/// <summary>The page the image is drawn on.</summary>
		public System.Windows.Forms.Control Parent { get { return parent; } set { parent = value; } }

		internal void Draw(Graphics g, Rectangle area)
		{
			if (image == null)
				return;
			float scale = imageSize == ImageSize.Small ? 0.5f : imageSize == ImageSize.Large ? 2f : 1f;
			Size size = new Size((int)(image.Width * scale), (int)(image.Height * scale));
			int x = area.X, y = area.Y;
			string name = alignment.ToString();
			if (name.EndsWith("Center")) x += (area.Width - size.Width) / 2;
			else if (name.EndsWith("Right")) x += area.Width - size.Width;
			if (name.StartsWith("Middle")) y += (area.Height - size.Height) / 2;
			else if (name.StartsWith("Bottom")) y += area.Height - size.Height;
			using (System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes())
			{
				System.Drawing.Imaging.ColorMatrix matrix = new System.Drawing.Imaging.ColorMatrix();
				matrix.Matrix33 = alpha / 255f;
				attributes.SetColorMatrix(matrix);
				g.DrawImage(image, new Rectangle(new Point(x, y), size), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
			}
		}
	}
}
