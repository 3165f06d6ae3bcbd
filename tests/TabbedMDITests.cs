/*
 * Drives the tabbed sample by setting its radio buttons and combos and calling its private click
 * handlers. It then checks how new groups dock beside or below group1, and which tab side, style
 * and scheme they carry. Groups made at run time have no field, so Added finds them by text; the
 * first one created is Group3 and the next is Group4.
 */
using System.Windows.Forms;
using LidorSystems.Collector;
using LidorSystems.Collector.Style;
using TabbedMDI;
using Xunit;

namespace Tests
{
	/// <summary>007_TabbedMDI: tabbed document groups, through the form's own handlers.</summary>
	public class TabbedMDITests
	{
		static Group Group1(Form1 f) { return Sample.Field<Group>(f, "group1"); }

		static Group Added(Form1 f, string name)
		{
			foreach (Control c in f.Controls)
				if (c is Group && c.Text == name)
					return (Group)c;
			return null;
		}

		[Fact]
		public void Group1ShowsATabPerPageAndATabClickShowsThatPage()
		{
			Sample.Run<Form1>(f =>
			{
				// Group1 starts active, and only the selected page is visible, so selecting page3
				// must show it and hide page1.
				Assert.Equal(ControlState.Active, Group1(f).ControlState);
				Page page3 = Sample.Field<Page>(f, "page3");
				Group1(f).SelectedPage = page3;
				Assert.True(page3.Visible);
				Assert.False(Sample.Field<Page>(f, "page1").Visible);
			});
		}

		[Fact]
		public void NewVerticalTabGroupDocksRightBesideGroup1AtHalfItsWidth()
		{
			Sample.Run<Form1>(f =>
			{
				int width = Group1(f).Width;
				// rbLeft sets the new group's tab side only; the group itself still docks Right.
				Sample.Field<RadioButton>(f, "rbLeft").Checked = true;
				Sample.Click(f, "btnCreateVertical_Click");
				Group group3 = Added(f, "Group3");
				Assert.Equal(DockStyle.Right, group3.Dock);
				// The new group takes group1's width halved by integer division and group1 keeps
				// the rest, so from 501 pixels the new group gets 250 and group1 keeps 251, the
				// two meeting edge to edge.
				Assert.Equal(width / 2, group3.Width);
				Assert.Equal(TabOrientation.Left, group3.Style.Orientation);
				Assert.Equal("Page1", group3.SelectedPage.Text);
				Assert.Equal(width - width / 2, Group1(f).Width);
				Assert.Equal(Group1(f).Right, group3.Left);
			});
		}

		[Fact]
		public void NewHorizontalTabGroupDocksBelowGroup1WithTheChosenLook()
		{
			Sample.Run<Form1>(f =>
			{
				int height = Group1(f).Height;
				Sample.Field<ComboBox>(f, "visualStyle").SelectedItem = "VS2005";
				Sample.Field<ComboBox>(f, "colorScheme").SelectedItem = "Sea";
				// A horizontal split docks the new group below group1 at half its height and takes
				// the combos' choices; with the combos cleared to index -1, the next group gets
				// Default style and scheme.
				Sample.Click(f, "btnCreateHorizontal_Click");
				Group group3 = Added(f, "Group3");
				Assert.Equal(DockStyle.Bottom, group3.Dock);
				Assert.Equal(height / 2, group3.Height);
				Assert.Equal(Group1(f).Bottom, group3.Top);
				Assert.Equal(VisualStyle.VS2005, group3.VisualStyle);
				Assert.Equal(ColorScheme.Sea, group3.Style.ColorScheme);
				Sample.Field<ComboBox>(f, "visualStyle").SelectedIndex = -1;
				Sample.Field<ComboBox>(f, "colorScheme").SelectedIndex = -1;
				Sample.Click(f, "btnCreateHorizontal_Click");
				Assert.Equal(VisualStyle.Default, Added(f, "Group4").VisualStyle);
				Assert.Equal(ColorScheme.Default, Added(f, "Group4").Style.ColorScheme);
			});
		}

		[Fact]
		public void ApplyPutsEveryGroupsTabsOnTheCheckedSide()
		{
			Sample.Run<Form1>(f =>
			{
				Sample.Click(f, "btnCreateVertical_Click");
				// Apply sets the checked side on every group, including one added at run time, and
				// page1 then ends more than 20 pixels above group1's bottom to leave room for the
				// tabs.
				Sample.Field<RadioButton>(f, "rbBottom").Checked = true;
				Sample.Click(f, "btnApply_Click");
				Assert.Equal(TabOrientation.Bottom, Group1(f).Style.Orientation);
				Assert.Equal(TabOrientation.Bottom, Added(f, "Group3").Style.Orientation);
				Page page1 = Sample.Field<Page>(f, "page1");
				Assert.True(page1.Bottom < Group1(f).Height - 20);
			});
		}

		[Fact]
		public void StyleThemeAndSchemeReachEveryGroupAndTheSidePanel()
		{
			Sample.Run<Form1>(f =>
			{
				// Style, theme and scheme reach both group1 and the side panel page as they are
				// set, with no button click.
				Sample.Field<ComboBox>(f, "visualStyle").SelectedItem = "Office2003";
				Sample.Field<CheckBox>(f, "useTheme").Checked = true;
				Sample.Field<ComboBox>(f, "colorScheme").SelectedItem = "Gold";
				Page panel = Sample.Field<Page>(f, "pgPanel");
				Assert.Equal(VisualStyle.Office2003, panel.VisualStyle);
				Assert.True(Group1(f).UseTheme);
				Assert.Equal(ColorScheme.Gold, panel.Style.ColorScheme);
				Assert.Equal(ColorScheme.Gold, Group1(f).Style.ColorScheme);
			});
		}
	}
}
