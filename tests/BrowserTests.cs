/*
 * Drives the browser sample's Form1 through its designer fields and private handlers, which Sample
 * reaches by reflection, and checks navigation, the document tabs and the side bar. Every form
 * test runs its body inside Sample.Run, so the form has been shown and its Load code has run
 * before the first step. The helpers at the top pick a favourites node or fire the toolbar's click
 * handler directly, standing in for a user without real input. The first test uses AxWebBrowser on
 * its own, checking its history, its CommandStateChange reports and the errors it throws at either
 * end of the history.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxSHDocVw;
using Browser;
using LidorSystems.Collector;
using LidorSystems.Collector.Style;
using Xunit;

namespace Tests
{
	/// <summary>002_Browser: browsing through the stand-in, the document tabs and the side bar, through the form's own code.</summary>
	public class BrowserTests
	{
		static Group Docs(Form1 f) { return Sample.Field<Group>(f, "groupDocuments"); }
		static Bar SideBar(Form1 f) { return Sample.Field<Bar>(f, "barBrowser"); }
		/// <summary>
		/// Takes the page's first child control as its browser, and the cast throws if any other
		/// control comes first.
		/// </summary>
		static AxWebBrowser BrowserOf(Page p) { return (AxWebBrowser)p.Controls[0]; }

		/// <summary>
		/// Expands the favourites group and then selects a top-level node. The tests rely on that
		/// selection alone, with no click, to open the favourite.
		/// </summary>
		static void Favorite(Form1 f, int index)
		{
			Sample.Field<Group>(f, "groupFavorites").Expanded = true;
			TreeView tree = Sample.Field<TreeView>(f, "treeFavorites");
			tree.SelectedNode = tree.Nodes[index];
		}

		/// <summary>
		/// Calls the form's ButtonClick handler with the button at that index, so indices count
		/// every entry of the toolbar's Buttons collection.
		/// </summary>
		static void Toolbar(Form1 f, int index)
		{
			ToolBar bar = Sample.Field<ToolBar>(f, "mainToolbar");
			Sample.Call(f, "mainToolbar_ButtonClick", bar, new ToolBarButtonClickEventArgs(bar.Buttons[index]));
		}

		[Fact]
		public void TheStandInKeepsAHistoryAndReportsWhichWaysAreOpen()
		{
			AxWebBrowser browser = new AxWebBrowser();
			// Forward starts true, so the false expected after two navigations can only come from
			// an event.
			bool back = true, forward = true;
			string loaded = null;
			// Command 2 is routed to the back flag and every other command to the forward flag.
			browser.CommandStateChange += (s, e) => { if (e.command == 2) back = e.enable; else forward = e.enable; };
			browser.DocumentComplete += (s, e) => loaded = (string)e.uRL;
			// With no history yet, going back throws InvalidOperationException rather than doing
			// nothing.
			Assert.Throws<InvalidOperationException>(() => browser.GoBack());
			object o = null;
			// Navigate takes its optional arguments by ref, so one null local serves all four.
			browser.Navigate("a", ref o, ref o, ref o, ref o);
			browser.Navigate("b", ref o, ref o, ref o, ref o);
			Assert.True(back);
			Assert.False(forward);
			// With two entries, one step back loads the first entry and opens the way forward. A
			// second step back has nowhere to go and throws.
			browser.GoBack();
			Assert.Equal("a", loaded);
			Assert.True(forward);
			Assert.Throws<InvalidOperationException>(() => browser.GoBack());
			// Once GoHome has loaded HomeAddress, the test expects no forward step to be left.
			browser.GoHome();
			Assert.Equal(AxWebBrowser.HomeAddress, loaded);
			Assert.Throws<InvalidOperationException>(() => browser.GoForward());
		}

		[Fact]
		public void AFavoriteAddsADocumentPageWhoseAddressTheBoxFollows()
		{
			Sample.Run<Form1>(f =>
			{
				Favorite(f, 1);
				// The form starts with one document, so choosing a favourite makes a second page.
				// That page is named Document 2, is selected, and turns the tab strip on, while
				// the first page keeps its address.
				Assert.Equal(2, Docs(f).Pages.Count);
				Page page = Docs(f).Pages[1];
				Assert.Equal("Document 2", page.Text);
				Assert.Same(page, Docs(f).SelectedPage);
				Assert.Equal("http://www.samplevendor.example", BrowserOf(Docs(f).Pages[0]).LocationURL);
				Assert.True(Docs(f).TabStrip);
				Assert.Equal("http://www.samplevendor.example/products/collector", BrowserOf(page).LocationURL);
				// The address box follows the selected page's address, not the first page's.
				Assert.Equal("http://www.samplevendor.example/products/collector", Sample.Field<TextBox>(f, "textBoxAddress").Text);
				// Choosing favourite 2 opens a third page. Choosing favourite 1 again reselects
				// the page it opened earlier.
				Favorite(f, 2);
				Favorite(f, 1);
				Assert.Same(page, Docs(f).SelectedPage);
				Assert.Equal("http://www.google.com", BrowserOf(Docs(f).Pages[2]).LocationURL);
			});
		}

		[Fact]
		public void TheAddressBoxNavigatesTheSelectedPageAndBackFollowsIt()
		{
			Sample.Run<Form1>(f =>
			{
				Favorite(f, 1);
				Docs(f).SelectedPage = Docs(f).Pages[1];
				// The key handler gets a null sender, so only the Return key and the text box's
				// contents matter to it.
				Sample.Field<TextBox>(f, "textBoxAddress").Text = "http://localhost/next";
				Sample.Call(f, "textBoxAddress_KeyDown", null, new KeyEventArgs(Keys.Return));
				Assert.Equal("http://localhost/next", BrowserOf(Docs(f).Pages[1]).LocationURL);
				// Expects toolBarButton1 to be enabled once the selected page has an earlier
				// address to go back to.
				Assert.True(Sample.Field<ToolBarButton>(f, "toolBarButton1").Enabled);
			});
		}

		[Fact]
		public void TheToolbarActsOnTheSelectedPageAndSelectsFavorites()
		{
			Sample.Run<Form1>(f =>
			{
				Favorite(f, 1);
				AxWebBrowser first = Sample.Field<AxWebBrowser>(f, "axWebBrowser1");
				AxWebBrowser shown = BrowserOf(Docs(f).SelectedPage);
				// Button 4 loads HomeAddress in the selected page's browser, and button 0 then
				// returns that page to the favourite it showed before.
				Toolbar(f, 4);
				Assert.Equal(AxWebBrowser.HomeAddress, shown.LocationURL);
				Toolbar(f, 0);
				Assert.Equal("http://www.samplevendor.example/products/collector", shown.LocationURL);
				Toolbar(f, 1);
				Toolbar(f, 6);
				Assert.Equal(AxWebBrowser.SearchAddress, shown.LocationURL);
				// The first page's browser keeps its start address, so the toolbar acted only on
				// the selected page.
				Assert.Equal("http://www.samplevendor.example", first.LocationURL);
				SideBar(f).SelectedGroup = Sample.Field<Group>(f, "groupHistory");
				// Button 7 switches the side bar to favourites even while another group is
				// selected.
				Toolbar(f, 7);
				Assert.Same(Sample.Field<Group>(f, "groupFavorites"), SideBar(f).SelectedGroup);
			});
		}

		[Fact]
		public void ClosingTheLastDocumentHidesTheGroupUntilAFavoriteIsChosen()
		{
			Sample.Run<Form1>(f =>
			{
				Group docs = Docs(f);
				// Sample.Button finds only buttons already in the group's buttons list, so the
				// strip is switched on and laid out before looking up 'c'.
				docs.TabStrip = true;
				docs.PerformLayout();
				Sample.ClickAt(docs, Sample.Button(docs, 'c'));
				// Closing the last page hides the group and turns its strip off, but leaves the
				// group on the form so it can come back.
				Assert.Equal(0, docs.Pages.Count);
				Assert.False(docs.Visible);
				Assert.False(docs.TabStrip);
				Assert.Same(f, docs.Parent);
				// A favourite shows the group again, and page numbering restarts at Document 1.
				Favorite(f, 2);
				Assert.True(docs.Visible);
				Assert.Equal("Document 1", docs.Pages[0].Text);
			});
		}

		[Fact]
		public void AGroupsCloseButtonHidesItAndViewBarRestoresTheBar()
		{
			Sample.Run<Form1>(f =>
			{
				Group history = Sample.Field<Group>(f, "groupHistory");
				// The group's close button only hides the group, which stays in the bar's Groups.
				Sample.ClickAt(history, Sample.Button(history, 'x'));
				Assert.False(history.Visible);
				Assert.True(SideBar(f).Groups.Contains(history));
				// Research is removed first, so the count of three below shows that showing the
				// bar again restores removed groups as well as hidden ones.
				SideBar(f).Groups.Remove(Sample.Field<Group>(f, "groupResearch"));
				// Closing the bar hides it and unchecks the View Bar item. The handler then
				// reverses all of that and selects favourites.
				Sample.ClickAt(SideBar(f), Sample.Button(SideBar(f), 'x'));
				Assert.False(SideBar(f).Visible);
				Assert.False(Sample.Field<MenuItem>(f, "menuItemViewBar").Checked);
				Sample.Click(f, "menuItemViewBar_Click");
				Assert.True(SideBar(f).Visible);
				Assert.Equal(3, SideBar(f).Groups.Count);
				Assert.True(history.Visible);
				Assert.Same(Sample.Field<Group>(f, "groupFavorites"), SideBar(f).SelectedGroup);
				Assert.True(Sample.Field<MenuItem>(f, "menuItemViewBar").Checked);
			});
		}

		[Fact]
		public void TheContextMenusItemsSetAppearanceStyleThemeAndGroups()
		{
			Sample.Run<Form1>(f =>
			{
				Sample.Click(f, "OnAppearanceSelection");
				Assert.Equal(ControlAppearance.Selection, SideBar(f).Style.Appearance);
				Sample.Click(f, "OnVisualStyleOffice2003");
				Assert.Equal(VisualStyle.Office2003, SideBar(f).VisualStyle);
				Sample.Click(f, "OnThemed");
				Assert.True(SideBar(f).UseTheme);
				Sample.Click(f, "OnResearch");
				Assert.Same(Sample.Field<Group>(f, "groupResearch"), SideBar(f).SelectedGroup);
				// A caption item is created disabled, and a separator item's text is a single
				// dash.
				CollectorMenuItem caption = new CollectorMenuItem(MenuItemType.Caption, null, "Active Groups", f.Font, null);
				Assert.False(caption.Enabled);
				Assert.Equal("-", new CollectorMenuItem(MenuItemType.Separator, null).Text);
			});
		}

		[Fact]
		public void TheAutoHideButtonMovesAGroupToAnAutoHideBarBelowTheAddressPanel()
		{
			Sample.Run<Form1>(f =>
			{
				Group history = Sample.Field<Group>(f, "groupHistory");
				// The 'p' button moves the group off the side bar into an AutoHidePanel. That
				// panel's strip is docked left, bound to panel1 and placed below it.
				Sample.ClickAt(history, Sample.Button(history, 'p'));
				AutoHideBar.AutoHidePanel panel = Assert.IsType<AutoHideBar.AutoHidePanel>(history.Parent);
				Assert.Same(Sample.Field<Panel>(f, "panel1"), panel.ParentBar.OuterControl);
				Assert.Equal(DockStyle.Left, panel.ParentBar.Dock);
				Assert.True(panel.ParentBar.Top >= Sample.Field<Panel>(f, "panel1").Bottom);
				Assert.False(SideBar(f).Groups.Contains(history));
				// SlideOut is private and is called by reflection with the group's selected page
				// to show the panel.
				Sample.Call(panel.ParentBar, "SlideOut", history.SelectedPage);
				Assert.True(panel.Visible);
				// Pinning back returns the group to the side bar and removes the emptied strip
				// from the form.
				Sample.ClickAt(history, Sample.Button(history, 'p'));
				Assert.Same(SideBar(f), history.Parent);
				Assert.Null(panel.ParentBar.Parent);
			});
		}

		static void Pin(Group g) { Sample.ClickAt(g, Sample.Button(g, 'p')); }

		[Fact]
		public void PinningASecondGroupLeavesTheStripBelowTheAddressPanel()
		{
			Sample.Run<Form1>(f =>
			{
				Panel address = Sample.Field<Panel>(f, "panel1");
				Pin(Sample.Field<Group>(f, "groupHistory"));
				Group research = Sample.Field<Group>(f, "groupResearch");
				Pin(research);
				Assert.Equal(0, address.Left);
				// A second pinned group leaves panel1 at the left edge and its strip still below
				// panel1.
				Assert.True(((AutoHideBar.AutoHidePanel)research.Parent).ParentBar.Top >= address.Bottom);
			});
		}

		[Fact]
		public void AGroupPinnedBackIsLaidOutInItsBarAtOnce()
		{
			Sample.Run<Form1>(f =>
			{
				Group research = Sample.Field<Group>(f, "groupResearch");
				Pin(research);
				AutoHideBar.AutoHidePanel panel = (AutoHideBar.AutoHidePanel)research.Parent;
				Sample.Call(panel.ParentBar, "SlideOut", research.SelectedPage);
				Pin(research);
				// DoEvents lets pending layout finish before the bounds are taken.
				Application.DoEvents();
				Rectangle shown = research.Bounds;
				Assert.True(shown.Top > Sample.Field<Group>(f, "groupFavorites").Bottom);
				// A forced layout must leave the bounds unchanged, and they must match the group's
				// real screen position. Together these show the group was laid out correctly as
				// soon as it was pinned back.
				SideBar(f).UpdateLayout();
				Assert.Equal(SideBar(f).RectangleToScreen(research.Bounds), research.RectangleToScreen(research.ClientRectangle));
				Assert.Equal(research.Bounds, shown);
			});
		}

		[Fact]
		public void AGroupSlidOutAndPinnedBackKeepsOneWindowPerControl()
		{
			Sample.Run<Form1>(f =>
			{
				Group research = Sample.Field<Group>(f, "groupResearch");
				LinkLabel services = Sample.Field<LinkLabel>(f, "linkLabel1");
				// The handle is read before pinning so that it can be compared once the group has
				// been slid out and pinned back.
				IntPtr window = services.Handle;
				Pin(research);
				AutoHideBar.AutoHidePanel panel = (AutoHideBar.AutoHidePanel)research.Parent;
				// Clicking near the strip's top-left corner slides the panel out, and DoEvents
				// lets the group's window move into it.
				Sample.ClickAt(panel.ParentBar, new Point(10, 20));
				Application.DoEvents();
				Assert.Equal(panel.Handle, Sample.NativeParent(research));
				Pin(research);
				// An unchanged handle means the link label's window was not recreated by the move.
				Assert.Equal(window, services.Handle);
			});
		}

		[Fact]
		public void ShowingTheBarAgainTakesAnAutoHiddenGroupBackForGood()
		{
			Sample.Run<Form1>(f =>
			{
				Group history = Sample.Field<Group>(f, "groupHistory");
				Pin(history);
				// The side bar is closed while history is still auto-hidden.
				Sample.ClickAt(SideBar(f), Sample.Button(SideBar(f), 'x'));
				Assert.False(SideBar(f).Visible);
				Sample.Click(f, "menuItemViewBar_Click");
				Assert.True(SideBar(f).Visible);
				Assert.True(Sample.Field<MenuItem>(f, "menuItemViewBar").Checked);
				// Showing the bar again takes history back into the bar and leaves no AutoHideBar
				// on the form.
				Assert.Equal(3, SideBar(f).Groups.Count);
				Assert.Same(SideBar(f), history.Parent);
				Assert.Same(Sample.Field<Group>(f, "groupFavorites"), SideBar(f).SelectedGroup);
				foreach (Control c in f.Controls)
					Assert.IsNotType<AutoHideBar>(c);
			});
		}

		[Fact]
		public void TheViewMenuRestylesTheFormsDirectChildren()
		{
			Sample.Run<Form1>(f =>
			{
				// The View menu items restyle the document group and the side bar alike, and
				// theming applies as well.
				Sample.Click(f, "menuItemVS2005_Click");
				Sample.Click(f, "menuItemThemed_Click");
				Assert.Equal(VisualStyle.VS2005, Docs(f).VisualStyle);
				Assert.Equal(VisualStyle.VS2005, SideBar(f).VisualStyle);
				Assert.True(Docs(f).UseTheme);
			});
		}
	}
}
