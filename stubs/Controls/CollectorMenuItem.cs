// A small replacement for the outside control library that the samples import, written from
// its callers: a menu item of a collector context menu.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LidorSystems.Collector
{
	/// <summary>
	/// A MenuItem by type: Normal is a plain item, Action a default (bold) item, Caption a title
	/// that can't be clicked, Separator a line.
	/// </summary>
	public class CollectorMenuItem : MenuItem
	{
		public CollectorMenuItem(MenuItemType itemType, Image image)
			: this(itemType, image, "-", null, null)
		{
		}

		public CollectorMenuItem(MenuItemType itemType, Image image, string text, Font font, EventHandler onClick)
			: this(itemType, image, text, font, onClick, false, false, null)
		{
		}

		public CollectorMenuItem(MenuItemType itemType, Image image, string text, Font font, EventHandler onClick, bool radioCheck, bool isChecked, object tag)
			: base(itemType == MenuItemType.Separator ? "-" : text, onClick)
		{
			RadioCheck = radioCheck;
			Checked = isChecked;
			Tag = tag;
			Enabled = itemType != MenuItemType.Caption;
			DefaultItem = itemType == MenuItemType.Action;
		}
	}
}
