// A small replacement for the outside control library that the samples import, written from
// its callers: a page of a group, or a styled panel on its own.
using System;
using System.Drawing;
using System.Windows.Forms;
using LidorSystems.Collector.Style;

namespace LidorSystems.Collector
{
	/// <summary>
	/// A page of a Group: the group shows it when it is the selected page and gives it a tab with
	/// its caption and its ImageIndex image. On its own a page is a panel painted in its style.
	/// </summary>
	public class Page : CollectorControl
	{
		private PageStyle style;
		private readonly PageStyle fallback = new PageStyle();
		private object tableObject;
		private int imageIndex = -1;
		private ContainerImage containerImage;

		public Page()
		{
			style = new PageStyle();
			style.Changed += OnStyleChanged;
			ContainerImage = new ContainerImage();
			containerImage.Parent = this;
		}

		public PageStyle Style
		{
			get { return style; }
			set { style = Swap(style, value); }
		}

		/// <summary>Data the application keeps with the page.</summary>
		public object TableObject
		{
			get { return tableObject; }
			set { tableObject = value; }
		}

		/// <summary>The image of the page's tab in its group's ImageList; -1 for none.</summary>
		public int ImageIndex
		{
			get { return imageIndex; }
			set { imageIndex = value; RestyleGroup(); }
		}

		/// <summary>An image drawn on the page's background.</summary>
		public ContainerImage ContainerImage
		{
			get { return containerImage; }
			set { containerImage = Swap(containerImage, value); }
		}

		/// <summary>The page style in force: the group's page style while StyleFromParent is on.</summary>
		internal PageStyle CurrentPageStyle
		{
			get
			{
				Group group = Parent as Group;
				if (StyleFromParent && group != null && group.CurrentGroupStyle.PageStyle != null)
					return group.CurrentGroupStyle.PageStyle;
				return style ?? fallback;
			}
		}

		internal override ContainerStyle CurrentStyle
		{
			get { return CurrentPageStyle; }
		}

		internal override void StyleSourceChanging(bool fromParent)
		{
			Style = fromParent ? null : style ?? (PageStyle)CurrentPageStyle.Copy();
		}

		private void RestyleGroup()
		{
			if (Parent is Group)
				((Group)Parent).Restyle();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (TransparentMode)
				base.OnPaintBackground(e);
			Palette palette = Palette;
			PaintBack(e, palette.BackLight, palette.Back, CurrentPageStyle.BackgroundStyle);
			Group group = Parent as Group;
			if (BackgroundImage == null && StyleFromParent && group != null && group.BackgroundImage != null)
				TileImage(e.Graphics, group.BackgroundImage, new Point(-Left, -Top));
			if (containerImage != null)
				containerImage.Draw(e.Graphics, ClientRectangle);
			Painter.DrawBorder(e.Graphics, ClientRectangle, BorderStyle, palette.Border);
		}
	}
}
