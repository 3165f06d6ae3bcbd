using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BarFeatures;
using LidorSystems.Collector;
using LidorSystems.Collector.Style;
using Xunit;

namespace Tests
{
	/// <summary>001_BarFeatures: the Bar and its Groups, driven through the form's own handlers and controls.</summary>
	public class BarFeaturesTests
	{
		static Bar BarOf(Form1 f) { return Sample.Field<Bar>(f, "barSample"); }
		static Group G(Form1 f, string name) { return Sample.Field<Group>(f, name); }

		[Fact]
		public void VerticalStacksGroupsInsidePaddingWithCollapsedHeaders()
		{
			Sample.Run<Form1>(f =>
			{
				// The designer's values, for a bar of the size the form's scaling gave it.
				Size bar = BarOf(f).Size;
				Assert.Equal(new Rectangle(2, 23, bar.Width - 4, 21), G(f, "group1").Bounds);
				Assert.Equal(new Rectangle(2, 46, bar.Width - 4, bar.Height - 48), G(f, "group2").Bounds);
				Sample.Field<TextBox>(f, "padding").Text = "5";
				Sample.Field<TextBox>(f, "spacing").Text = "10";
				Assert.Equal(new Rectangle(6, 27, bar.Width - 12, 21), G(f, "group1").Bounds);
				Assert.Equal(58, G(f, "group2").Top);
				Assert.Equal(bar.Height - 1 - 5, G(f, "group2").Bottom);
			});
		}

		[Fact]
		public void ANewCaptionShowsAtOnceInTheHeaderAndTheGroupsTabIsSizedForIt()
		{
			Sample.Run<Form1>(f =>
			{
				Rectangle header = new Rectangle(0, 0, BarOf(f).Width, 20);
				Bitmap before = Sample.Shown(BarOf(f));
				Sample.Field<TextBox>(f, "caption").Text = "Tools";
				Assert.True(Sample.Differ(before, Sample.Shown(BarOf(f)), header));
				Sample.Field<ComboBox>(f, "appearance").SelectedItem = "Horizontal";
				Group group2 = G(f, "group2");
				int width = Sample.Field<Dictionary<Group, Rectangle>>(BarOf(f), "tabs")[group2].Width;
				Sample.Field<TextBox>(f, "groupCaption").Text = "LongCaptionName";
				Assert.Equal("LongCaptionName", group2.Text);
				Assert.True(Sample.Field<Dictionary<Group, Rectangle>>(BarOf(f), "tabs")[group2].Width > width);
			});
		}

		[Fact]
		public void ANewImageIndexResizesTheGroupsTabAtOnce()
		{
			Sample.Run<Form1>(f =>
			{
				Sample.Field<ComboBox>(f, "appearance").SelectedItem = "Horizontal";
				Group group2 = G(f, "group2");
				int width = Sample.Field<Dictionary<Group, Rectangle>>(BarOf(f), "tabs")[group2].Width;
				Sample.Field<TextBox>(f, "groupImageIndex").Text = "0";
				Assert.Equal(width + 18, Sample.Field<Dictionary<Group, Rectangle>>(BarOf(f), "tabs")[group2].Width);
				Sample.Field<TextBox>(f, "groupImageIndex").Text = "-1";
				Assert.Equal(width, Sample.Field<Dictionary<Group, Rectangle>>(BarOf(f), "tabs")[group2].Width);
			});
		}

		[Fact]
		public void HorizontalShowsOnlyTheSelectedGroupAndSelectionOpensIt()
		{
			Sample.Run<Form1>(f =>
			{
				Sample.Field<ComboBox>(f, "appearance").SelectedItem = "Horizontal";
				Assert.False(G(f, "group1").Visible);
				Assert.True(G(f, "group2").Visible);
				Assert.True(G(f, "group2").Top > 23 + 21);
				Sample.Field<ComboBox>(f, "appearance").SelectedItem = "Selection";
				Assert.True(G(f, "group1").Visible);
				Assert.Equal(21, G(f, "group1").Height);
				Assert.Equal(23, G(f, "group2").Top);
				Assert.True(Sample.Field<Page>(f, "page1").Visible);
			});
		}

		[Fact]
		public void HeaderOffLetsTheGroupsStartAtTheTopAndTheBorderTakesItsWidth()
		{
			Sample.Run<Form1>(f =>
			{
				Sample.Field<CheckBox>(f, "header").Checked = false;
				Assert.Equal(2, G(f, "group1").Top);
				Sample.Field<ComboBox>(f, "borderStyle").SelectedItem = "Fixed3D";
				Assert.Equal(3, G(f, "group1").Left);
				Sample.Field<ComboBox>(f, "borderStyle").SelectedItem = "None";
				Assert.Equal(1, G(f, "group1").Left);
			});
		}

		[Fact]
		public void ClickingAHeaderSelectsItsGroupAndLogsIt()
		{
			Sample.Run<Form1>(f =>
			{
				Sample.ClickAt(G(f, "group1"), new Point(30, 10));
				Assert.Same(G(f, "group1"), BarOf(f).SelectedGroup);
				Assert.Equal("group1", Sample.Field<ComboBox>(f, "selGroup").SelectedItem);
				Assert.Contains("SelectedGroupChanged", Sample.Log(f));
			});
		}

		[Fact]
		public void AddRemoveAndClearActOnTheBarWithTheirEvents()
		{
			Sample.Run<Form1>(f =>
			{
				Sample.Click(f, "addGroup_Click");
				Assert.Equal("group3", BarOf(f).Groups[2].Text);
				Assert.Equal(new[] { "GroupAdding", "GroupAdded" }, Sample.Log(f));
				Assert.Equal(3, Sample.Field<ComboBox>(f, "selGroup").Items.Count);

				Sample.Field<ListView>(f, "eventList").Items.Clear();
				Sample.Click(f, "removeGroup_Click");
				Assert.False(BarOf(f).Groups.Contains(G(f, "group2")));
				Assert.Equal(new[] { "GroupRemoving", "SelectedGroupChanged", "GroupRemoved" }, Sample.Log(f));

				Sample.Click(f, "clearGroups_Click");
				Assert.Equal(0, BarOf(f).Groups.Count);
				Assert.Null(BarOf(f).SelectedGroup);
				Assert.Empty(BarOf(f).Controls);
			});
		}

		[Fact]
		public void ACancelledAddingOrRemovingChangesNothing()
		{
			Sample.Run<Form1>(f =>
			{
				BarOf(f).GroupAdding += (s, e) => e.Cancel = true;
				BarOf(f).GroupRemoving += (s, e) => e.Cancel = true;
				Sample.Click(f, "addGroup_Click");
				Sample.Click(f, "clearGroups_Click");
				Assert.Equal(2, BarOf(f).Groups.Count);
				Assert.DoesNotContain("GroupAdded", Sample.Log(f));
				Assert.DoesNotContain("GroupRemoved", Sample.Log(f));
			});
		}

		[Fact]
		public void TheExpandButtonTogglesAGroupWithItsEvents()
		{
			Sample.Run<Form1>(f =>
			{
				Group group1 = G(f, "group1");
				Sample.ClickAt(group1, Sample.Button(group1, '~'));
				Assert.True(group1.Expanded);
				Assert.Equal(new[] { "GroupExpanding", "GroupExpanded" }, Sample.Log(f));
				Assert.True(group1.Height > 200);
				Assert.InRange(group1.Height - G(f, "group2").Height, -1, 1);
			});
		}

		[Fact]
		public void AnimatedCollapseEndsCollapsedAndACancelledOneLeavesTheGroupOpen()
		{
			Sample.Run<Form1>(f =>
			{
				Group group2 = G(f, "group2");
				Sample.Field<CheckBox>(f, "animation").Checked = true;
				Sample.Field<ComboBox>(f, "animSpeed").SelectedItem = "Fast";
				group2.Expanded = false;
				Assert.Equal(21, group2.Height);
				CancelableCollectorEventHandler veto = (s, e) => e.Cancel = true;
				group2.GroupExpanding += veto;
				group2.Expanded = true;
				Assert.False(group2.Expanded);
				Assert.Equal(new[] { "GroupCollapsing", "GroupCollapsed", "GroupExpanding" }, Sample.Log(f));
			});
		}

		[Fact]
		public void TheBarsCloseButtonIsCancelledByTheFormAndAGroupsClosesIt()
		{
			Sample.Run<Form1>(f =>
			{
				Sample.ClickAt(BarOf(f), Sample.Button(BarOf(f), 'x'));
				Assert.True(BarOf(f).Visible);
				Assert.Equal(new[] { "BarClosing" }, Sample.Log(f));
				Group group1 = G(f, "group1");
				Sample.ClickAt(group1, Sample.Button(group1, 'x'));
				Assert.False(BarOf(f).Groups.Contains(group1));
				Assert.Contains("GroupClosing", Sample.Log(f));
				Assert.Equal("GroupClosed", Sample.Log(f)[Sample.Log(f).Length - 1]);
			});
		}

		[Fact]
		public void ContextMenuButtonsReportTheBarOrTheGroup()
		{
			Sample.Run<Form1>(f =>
			{
				Sample.ClickAt(BarOf(f), Sample.Button(BarOf(f), 'v'));
				Sample.ClickAt(G(f, "group2"), Sample.Button(G(f, "group2"), 'v'));
				ListView log = Sample.Field<ListView>(f, "eventList");
				Assert.Equal("Bar Sample", log.Items[0].SubItems[1].Text);
				Assert.Equal("group2", log.Items[1].SubItems[1].Text);
			});
		}

		[Fact]
		public void DraggingAHeaderOntoAnotherGroupMovesIt()
		{
			Sample.Run<Form1>(f =>
			{
				Group group1 = G(f, "group1");
				Sample.Drag(group1, new Point(30, 10), new Point(30, 200));
				Assert.Same(group1, BarOf(f).Groups[1]);
				Assert.True(group1.Top > G(f, "group2").Top);
				// Pressing the header selects the group first.
				string[] log = Sample.Log(f);
				Assert.Equal(new[] { "SelectedGroupChanged", "GroupDragging", "GroupDragOver", "GroupDragOver", "GroupDropped" }, log);
				Assert.Equal("True", Sample.Field<ListView>(f, "eventList").Items[3].SubItems[3].Text);
			});
		}

		[Fact]
		public void ACancelledDragMovesNothing()
		{
			Sample.Run<Form1>(f =>
			{
				BarOf(f).GroupDragging += (s, e) => e.Cancel = true;
				Sample.Drag(G(f, "group1"), new Point(30, 10), new Point(30, 200));
				Assert.Same(G(f, "group1"), BarOf(f).Groups[0]);
				Assert.DoesNotContain("GroupDropped", Sample.Log(f));
			});
		}

		[Fact]
		public void ImageIndexBoxesSetEveryGroupsAndTabsImage()
		{
			Sample.Run<Form1>(f =>
			{
				Sample.Field<TextBox>(f, "imageIndex").Text = "0";
				Assert.Equal(0, G(f, "group1").ImageIndex);
				Assert.Equal(0, G(f, "group2").ImageIndex);
				Sample.Field<TextBox>(f, "tabsImageIndex").Text = "0";
				Assert.Equal(0, Sample.Field<Page>(f, "page2").ImageIndex);
				Sample.Answering(() => Sample.Field<TextBox>(f, "imageIndex").Text = "99");
				Assert.Equal(-1, G(f, "group2").ImageIndex);
				Sample.Answering(() => Sample.Field<TextBox>(f, "tabsImageIndex").Text = "99");
				Assert.Equal(-1, Sample.Field<Page>(f, "page2").ImageIndex);
			});
		}

		[Fact]
		public void TheLogsClearButtonEmptiesIt()
		{
			Sample.Run<Form1>(f =>
			{
				Sample.Click(f, "addGroup_Click");
				Sample.Click(f, "clearList_Click");
				Assert.Empty(Sample.Log(f));
			});
		}
	}
}
