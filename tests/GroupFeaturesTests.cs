/*
 * Checks the group-features sample: a stand-alone Group named groupSample, its tabs and pages, and
 * the settings panel that feeds the group. Tab reads the group's private tabs dictionary by
 * reflection to get a page's tab rectangle. Sample.Log reads the form's eventList so that tests
 * can compare the exact order of recorded events. Settings are driven by setting control values or
 * by calling handlers directly, and Sample.Answering closes the message box that an out-of-range
 * entry raises.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using GroupFeatures;
using LidorSystems.Collector;
using Xunit;

namespace Tests
{
	/// <summary>005_GroupFeatures: a stand-alone group and its pages, through the form's own handlers.</summary>
	public class GroupFeaturesTests
	{
		static Group G(Form1 f) { return Sample.Field<Group>(f, "groupSample"); }
		static Page P(Form1 f, string name) { return Sample.Field<Page>(f, name); }

		static Rectangle Tab(Group g, Page p)
		{
			// Indexing throws KeyNotFoundException for a page that has no tab entry, which is why
			// the scrolling check below uses ContainsKey instead.
			return ((Dictionary<Page, Rectangle>)typeof(Group).GetField("tabs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(g))[p];
		}

		static Point Centre(Rectangle r) { return new Point(r.X + r.Width / 2, r.Y + r.Height / 2); }

		[Fact]
		public void ClickingATabShowsItsPageAndTheFormFollows()
		{
			Sample.Run<Form1>(f =>
			{
				// Clicking the centre of page2's tab swaps the visible page and updates the page
				// combo. The only event it logs is SelectedPageChanged.
				Sample.ClickAt(G(f), Centre(Tab(G(f), P(f, "page2"))));
				Assert.Same(P(f, "page2"), G(f).SelectedPage);
				Assert.True(P(f, "page2").Visible);
				Assert.False(P(f, "page1").Visible);
				Assert.Equal("page2", Sample.Field<ComboBox>(f, "selPage").SelectedItem);
				Assert.Equal(new[] { "SelectedPageChanged" }, Sample.Log(f));
			});
		}

		[Fact]
		public void TabModesSizeTheTabs()
		{
			Sample.Run<Form1>(f =>
			{
				Group g = G(f);
				// In Justified mode the two tabs share the width equally, so the second tab ends
				// past the middle of the group.
				g.TabMode = TabMode.Justified;
				Assert.Equal(Tab(g, P(f, "page1")).Width, Tab(g, P(f, "page2")).Width);
				Assert.True(Tab(g, P(f, "page2")).Right > g.Width / 2);
				// Ten more pages make twelve, and in Compressed mode even the last one, at index
				// 11, fits inside the group.
				for (int i = 0; i < 10; i++)
					Sample.Click(f, "addPage_Click");
				g.TabMode = TabMode.Compressed;
				Assert.True(Tab(g, g.Pages[11]).Right < g.Width);
				// In AutoSized mode, clicking the '>' scroll button pushes page1's tab out of the
				// dictionary.
				g.TabMode = TabMode.AutoSized;
				Point right = Sample.Button(g, '>');
				Sample.ClickAt(g, right);
				Assert.False(((Dictionary<Page, Rectangle>)typeof(Group).GetField("tabs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(g)).ContainsKey(P(f, "page1")));
			});
		}

		[Fact]
		public void AddRemoveAndClearPagesWithTheirEvents()
		{
			Sample.Run<Form1>(f =>
			{
				Sample.Click(f, "addPage_Click");
				Assert.Equal("page3", G(f).Pages[2].Text);
				Assert.Equal(new[] { "PageAdding", "PageAdded" }, Sample.Log(f));
				// Removing the selected page1 moves the selection to page2 before PageRemoved is
				// logged.
				Sample.Click(f, "removePage_Click");
				Assert.False(G(f).Pages.Contains(P(f, "page1")));
				Assert.Same(P(f, "page2"), G(f).SelectedPage);
				Assert.Equal(new[] { "PageAdding", "PageAdded", "PageRemoving", "SelectedPageChanged", "PageRemoved" }, Sample.Log(f));
				// Clearing leaves no pages and no selection, and empties the page combo as well.
				Sample.Click(f, "clearPages_Click");
				Assert.Equal(0, G(f).Pages.Count);
				Assert.Null(G(f).SelectedPage);
				Assert.Empty(Sample.Field<ComboBox>(f, "selPage").Items);
			});
		}

		[Fact]
		public void ACancelledPageAddingAddsNothing()
		{
			Sample.Run<Form1>(f =>
			{
				// Cancelling PageAdding stops the add, so the count stays at its starting two.
				G(f).PageAdding += (s, e) => e.Cancel = true;
				Sample.Click(f, "addPage_Click");
				Assert.Equal(2, G(f).Pages.Count);
			});
		}

		[Fact]
		public void ATabsCloseButtonClosesThatPage()
		{
			Sample.Run<Form1>(f =>
			{
				// The 'c' button closes the selected page1. Only the first and last log entries
				// are checked, because other events may fall between them.
				Sample.ClickAt(G(f), Sample.Button(G(f), 'c'));
				Assert.False(G(f).Pages.Contains(P(f, "page1")));
				string[] log = Sample.Log(f);
				Assert.Equal("PageClosing", log[0]);
				Assert.Equal("PageClosed", log[log.Length - 1]);
			});
		}

		[Fact]
		public void ACancelledPageClosingKeepsThePage()
		{
			Sample.Run<Form1>(f =>
			{
				G(f).PageClosing += (s, e) => e.Cancel = true;
				Sample.ClickAt(G(f), Sample.Button(G(f), 'c'));
				Assert.True(G(f).Pages.Contains(P(f, "page1")));
				Assert.DoesNotContain("PageClosed", Sample.Log(f));
			});
		}

		[Fact]
		public void TheFormCancelsTheGroupsClose()
		{
			Sample.Run<Form1>(f =>
			{
				// The form cancels the close, so the group stays visible on the form and only
				// GroupClosing is logged.
				Sample.ClickAt(G(f), Sample.Button(G(f), 'x'));
				Assert.True(G(f).Visible);
				Assert.Same(f, G(f).Parent);
				Assert.Equal(new[] { "GroupClosing" }, Sample.Log(f));
			});
		}

		[Fact]
		public void CollapsingLeavesTheHeaderAndExpandingRestoresTheGroup()
		{
			Sample.Run<Form1>(f =>
			{
				int height = G(f).Height;
				Sample.ClickAt(G(f), Sample.Button(G(f), '^'));
				// The collapsed height expected is 23, with the pages hidden.
				Assert.Equal(2 + 21, G(f).Height);
				Assert.False(P(f, "page1").Visible);
				// Animation is switched on before expanding, so the animated path must also end at
				// the original height.
				Sample.Field<CheckBox>(f, "animation").Checked = true;
				Sample.ClickAt(G(f), Sample.Button(G(f), '~'));
				Assert.Equal(height, G(f).Height);
				Assert.True(P(f, "page1").Visible);
				Assert.Equal(new[] { "GroupCollapsing", "GroupCollapsed", "GroupExpanding", "GroupExpanded" }, Sample.Log(f));
			});
		}

		[Fact]
		public void TheContextMenuButtonReportsTheGroup()
		{
			Sample.Run<Form1>(f =>
			{
				Sample.ClickAt(G(f), Sample.Button(G(f), 'v'));
				// The 'v' button logs a row whose second column holds the group's text.
				Assert.Equal("Group Sample", Sample.Field<ListView>(f, "eventList").Items[0].SubItems[1].Text);
			});
		}

		[Fact]
		public void HeaderSettingsReachTheGroup()
		{
			Sample.Run<Form1>(f =>
			{
				Sample.Field<CheckBox>(f, "closeButton").Checked = false;
				// Unchecking closeButton removes the 'x' button, so Button throws.
				Assert.Throws<System.InvalidOperationException>(() => Sample.Button(G(f), 'x'));
				Sample.Field<CheckBox>(f, "header").Checked = false;
				// With the header off, page1's top is expected at 24.
				Assert.Equal(2 + 1 + 21, P(f, "page1").Top);
			});
		}

		[Fact]
		public void AnOutOfRangeNumberIsRefusedAndItsDefaultApplied()
		{
			Sample.Run<Form1>(f =>
			{
				// Each out-of-range entry is refused and its default applied: padding 3, spacing
				// 2, and image index -1 for both pages.
				Sample.Answering(() => Sample.Field<TextBox>(f, "padding").Text = "999");
				Assert.Equal("3", Sample.Field<TextBox>(f, "padding").Text);
				Assert.Equal(3, G(f).Style.PagePadding);
				Sample.Answering(() => Sample.Field<TextBox>(f, "spacing").Text = "999");
				Assert.Equal(2, G(f).Style.PageSpacing);
				Sample.Answering(() => Sample.Field<TextBox>(f, "imageIndex").Text = "99");
				Assert.Equal(-1, P(f, "page2").ImageIndex);
				Sample.Answering(() => Sample.Field<TextBox>(f, "pageImageIndex").Text = "99");
				Assert.Equal(-1, P(f, "page1").ImageIndex);
			});
		}

		[Fact]
		public void AContainerImageIsDrawnAtItsAlignmentWithItsAlpha()
		{
			Sample.Run<Form1>(f =>
			{
				Page page2 = P(f, "page2");
				G(f).SelectedPage = page2;
				Bitmap red = new Bitmap(8, 8);
				using (Graphics g = Graphics.FromImage(red)) g.Clear(Color.Red);
				page2.ContainerImage.Image = red;
				page2.ContainerImage.Alpha = 255;
				page2.ContainerImage.ImageSize = LidorSystems.Collector.Style.ImageSize.Large;
				using (Bitmap b = new Bitmap(page2.Width, page2.Height))
				{
					page2.DrawToBitmap(b, new Rectangle(Point.Empty, page2.Size));
					// A Large image drawn at the bottom-left covers (10, height - 10) but not (20,
					// height - 10), so the image ends between those two points.
					Assert.Equal(Color.Red.ToArgb(), b.GetPixel(10, page2.Height - 10).ToArgb());
					Assert.NotEqual(Color.Red.ToArgb(), b.GetPixel(20, page2.Height - 10).ToArgb());
				}
				Sample.Field<TrackBar>(f, "conImageTransparency").Value = 50;
				Sample.Click(f, "conImageTransparency_Scroll");
				// A trackbar value of 50 is expected to give an alpha of 127, half of 255 rounded
				// down.
				Assert.Equal(127, page2.ContainerImage.Alpha);
			});
		}

		[Fact]
		public void AGroupsBackgroundImageShowsBehindItsPage()
		{
			Sample.Run<Form1>(f =>
			{
				Page page1 = P(f, "page1");
				Bitmap red = new Bitmap(8, 8);
				using (Graphics g = Graphics.FromImage(red)) g.Clear(Color.Red);
				G(f).BackgroundImage = red;
				// Shown copies the screen after pending paints, so it captures the group's
				// background showing through the page.
				using (Bitmap b = Sample.Shown(page1))
					Assert.Equal(Color.Red.ToArgb(), b.GetPixel(page1.Width / 2, page1.Height / 2).ToArgb());
			});
		}

		[Fact]
		public void ThePagePanelRenamesTheSelectedPage()
		{
			Sample.Run<Form1>(f =>
			{
				// Typing a caption renames the selected page and updates its entry in the page
				// combo.
				Sample.Field<TextBox>(f, "pageCaption").Text = "first";
				Assert.Equal("first", P(f, "page1").Text);
				Assert.Contains("first", Sample.Field<ComboBox>(f, "selPage").Items.Cast<object>());
			});
		}
	}
}
