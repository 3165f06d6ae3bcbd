/*
 * Exercises the docking sample's Form1: the start-up layout, the splitter between stacked groups,
 * the auto-hide strip, docking and floating by drag and drop, and the View menu. Tests read
 * designer fields and call handlers by reflection through Sample. Mouse input is simulated by
 * invoking the protected OnMouse methods, so no real pointer moves. DragTo converts a target point
 * into the dragged group's client coordinates and always grabs the header at the same point. That
 * is why floated locations are checked as the drop point minus that grab offset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DockingWindows;
using LidorSystems.Collector;
using LidorSystems.Collector.Style;
using Xunit;

namespace Tests
{
	/// <summary>004_DockingWindows: docked tool windows, the auto-hide group and the document tabs, through the form's own code.</summary>
	public class DockingWindowsTests
	{
		static Group G(Form1 f, string name) { return Sample.Field<Group>(f, name); }

		[Fact]
		public void StartUpLaysTheControlsOutByDockAndLayers()
		{
			Sample.Run<Form1>(f =>
			{
				Bar tools = Sample.Field<Bar>(f, "barTools");
				Assert.Equal(f.ClientSize.Width, tools.Right);
				// Group1 sits above Group2 in barTools with a gap between them, and the splitter
				// test drags that gap.
				Assert.True(G(f, "Group1").Bottom < G(f, "Group2").Top);
				Assert.Equal(G(f, "Group1").Width, G(f, "Group2").Width);
				Group docs = G(f, "groupDocuments");
				Assert.Same(Sample.Field<Page>(f, "Page9"), docs.SelectedPage);
				// The document group fills the space above groupEvents and to the left of the
				// tools bar.
				Assert.Equal(G(f, "groupEvents").Top, docs.Bottom);
				Assert.Equal(tools.Left, docs.Right);
			});
		}

		[Fact]
		public void DraggingTheSplitterResizesBothGroups()
		{
			Sample.Run<Form1>(f =>
			{
				Bar tools = Sample.Field<Bar>(f, "barTools");
				Group top = G(f, "Group1"), bottom = G(f, "Group2");
				// y is two pixels below Group1's bottom, inside the gap. total is kept to show
				// that the drag moves the boundary without changing the pair's combined height.
				int y = top.Bottom + 2, total = top.Height + bottom.Height;
				Sample.Drag(tools, new Point(50, y), new Point(50, y + 40));
				// The new bottom may land from 4 pixels above to 2 pixels below the drop point at
				// y + 40.
				Assert.InRange(top.Bottom - (y + 40), -4, 2);
				Assert.Equal(total, top.Height + bottom.Height);
				Assert.True(bottom.Top > top.Bottom);
			});
		}

		[Fact]
		public void TheAutoHideGroupStartsOnAnAutoHideBarAtTheLeftEdge()
		{
			Sample.Run<Form1>(f =>
			{
				Group group = G(f, "groupAutoHide");
				AutoHideBar.AutoHidePanel panel = Assert.IsType<AutoHideBar.AutoHidePanel>(group.Parent);
				Assert.Equal(DockStyle.Left, panel.ParentBar.Dock);
				Assert.Same(f, panel.ParentBar.Parent);
				// The panel starts hidden, and a click near the strip's top-left corner slides it
				// out right beside the strip.
				Assert.False(panel.Visible);
				Sample.ClickAt(panel.ParentBar, new Point(10, 20));
				Assert.True(panel.Visible);
				Assert.Equal(panel.ParentBar.Right, panel.Left);
			});
		}

		[Fact]
		public void TurningAutoHideOffDocksTheGroupBackAndOnAgainHidesIt()
		{
			Sample.Run<Form1>(f =>
			{
				Group group = G(f, "groupAutoHide");
				int changes = 0;
				// Both toggles must raise AutoHideChanged, giving a count of two.
				group.AutoHideChanged += (s, e) => changes++;
				// Turning auto-hide off docks the group on the left edge of the form and removes
				// every AutoHideBar.
				Sample.ClickAt(group, Sample.Button(group, 'p'));
				Assert.Same(f, group.Parent);
				Assert.Equal(DockStyle.Left, group.Dock);
				Assert.Equal(0, group.Left);
				foreach (Control c in f.Controls)
					Assert.IsNotType<AutoHideBar>(c);
				Sample.ClickAt(group, Sample.Button(group, 'p'));
				Assert.IsType<AutoHideBar.AutoHidePanel>(group.Parent);
				Assert.Equal(2, changes);
			});
		}

		static AutoHideBar.AutoHidePanel PanelOf(Group g) { return Assert.IsType<AutoHideBar.AutoHidePanel>(g.Parent); }

		[Fact]
		public void ClosingASlidOutGroupTakesItsTabsOffTheStripAndAnEmptyStripGoes()
		{
			Sample.Run<Form1>(f =>
			{
				Group group = G(f, "groupAutoHide");
				AutoHideBar strip = PanelOf(group).ParentBar;
				Sample.ClickAt(strip, new Point(10, 20));
				// Closing the group while it is slid out disposes it. The strip, now empty, leaves
				// the form, and no AutoHideBar or panel stays behind.
				Sample.ClickAt(group, Sample.Button(group, 'x'));
				Assert.True(group.IsDisposed);
				Assert.Null(strip.Parent);
				foreach (Control c in f.Controls)
					Assert.False(c is AutoHideBar || c is AutoHideBar.AutoHidePanel);
			});
		}

		[Fact]
		public void AGroupShowsInItsPanelWhenThePanelsWindowWasMadeWhileHidden()
		{
			Sample.Run<Form1>(f =>
			{
				Group group = G(f, "groupAutoHide");
				AutoHideBar.AutoHidePanel panel = PanelOf(group);
				// Reading Handle creates the panel's window while the panel is still hidden. The
				// test then checks that the slid-out group's window still sits inside the panel's
				// window.
				Assert.NotEqual(IntPtr.Zero, panel.Handle); // as a menu's pointer tracking makes it
				Sample.ClickAt(panel.ParentBar, new Point(10, 20));
				Application.DoEvents();
				Assert.Equal(panel.Handle, Sample.NativeParent(group));
			});
		}

		[Fact]
		public void LeavingAndEnteringTheStripLaysTheGroupOutAtTheSizeItHas()
		{
			Sample.Run<Form1>(f =>
			{
				Group group = G(f, "groupAutoHide");
				AutoHideBar strip = PanelOf(group).ParentBar;
				Sample.ClickAt(strip, new Point(10, 20));
				// The width is taken from the slid-out panel. The loop runs twice so that a second
				// docking round shows the size does not drift.
				int width = PanelOf(group).Width;
				for (int round = 0; round < 2; round++)
				{
					Sample.ClickAt(group, Sample.Button(group, 'p'));
					Assert.Equal(width, group.Width);
					// While docked, the group's size must equal its client size, and its close
					// button must lie within the last 20 pixels of that width.
					Assert.Equal(group.Size, group.ClientSize);
					Assert.InRange(Sample.Button(group, 'x').X, width - 20, width);
					Sample.ClickAt(group, Sample.Button(group, 'p'));
					// The strip is read again because the group may sit on a different AutoHideBar
					// after it is hidden again.
					strip = PanelOf(group).ParentBar;
					Sample.ClickAt(strip, new Point(10, 20));
					Assert.Equal(width, PanelOf(group).Width);
					Assert.Equal(group.Size, group.ClientSize);
				}
			});
		}

		/// <summary>Drags a group's header to the centre of another control, or to a point of the form.</summary>
		static void DragTo(Group group, Control target, Point at)
		{
			// The target point goes to screen coordinates and then into the group's own
			// coordinates, because Drag takes points relative to the group.
			Point screen = target.PointToScreen(at);
			// The drag starts at (60, 10) on the group's header.
			Sample.Drag(group, new Point(60, 10), group.PointToClient(screen));
		}

		static Point Centre(Control c) { return new Point(c.Width / 2, c.Height / 2); }

		[Fact]
		public void DroppingOnADocumentGroupsCentreAddsThePagesAsTabs()
		{
			Sample.Run<Form1>(f =>
			{
				Group group2 = G(f, "Group2"), docs = G(f, "groupDocuments");
				// Dropping Group2 on the centre of the document group adds its pages after the
				// existing ones, with Page3 ending up fifth. Group2 itself is removed, leaving
				// barTools with one group.
				DragTo(group2, docs, Centre(docs));
				Assert.Equal(5, docs.Pages.Count);
				Assert.Same(Sample.Field<Page>(f, "Page3"), docs.Pages[4]);
				Assert.Null(group2.Parent);
				Assert.Equal(1, Sample.Field<Bar>(f, "barTools").Groups.Count);
			});
		}

		[Fact]
		public void DroppingOnAnEdgeHintDocksTheGroupThere()
		{
			Sample.Run<Form1>(f =>
			{
				Group group1 = G(f, "Group1");
				// A point 20 pixels in from the left edge at mid-height is taken as the left edge
				// hint.
				DragTo(group1, f, new Point(20, f.ClientSize.Height / 2));
				Assert.Same(f, group1.Parent);
				Assert.Equal(DockStyle.Left, group1.Dock);
				Assert.Equal(0, group1.Left);
			});
		}

		[Fact]
		public void DroppingElsewhereFloatsTheGroupOrWithoutAllowFloatChangesNothing()
		{
			Sample.Run<Form1>(f =>
			{
				Group group1 = G(f, "Group1"), group2 = G(f, "Group2"), events = G(f, "groupEvents");
				// With AllowFloat off, dropping Group2 on groupEvents' centre leaves it in
				// barTools.
				group2.AllowFloat = false;
				DragTo(group2, events, Centre(events));
				Assert.Same(Sample.Field<Bar>(f, "barTools"), group2.Parent);
				// Group1 floats on the form as Normal and TopMost. Dropped at (300, 100) with the
				// grab offset (60, 10), its location becomes (240, 90).
				DragTo(group1, f, new Point(300, 100));
				Assert.Same(f, group1.Parent);
				Assert.Equal(ControlState.Normal | ControlState.TopMost, group1.ControlState);
				Assert.Equal(new Point(300 - 60, 100 - 10), group1.Location);
				Rectangle bounds = events.Bounds;
				// Dragging groupEvents to an open point of the form leaves its bounds exactly as
				// they were.
				DragTo(events, f, new Point(300, 100));
				Assert.Equal(bounds, events.Bounds);
			});
		}

		[Fact]
		public void DockingAtTheTopTakesAShareOfTheHeightThatLeavesTheOthersRoom()
		{
			Sample.Run<Form1>(f =>
			{
				Group group1 = G(f, "Group1"), docs = G(f, "groupDocuments"), events = G(f, "groupEvents");
				Bar tools = Sample.Field<Bar>(f, "barTools");
				// A drop near the top centre docks Group1 across the full width.
				DragTo(group1, f, new Point(f.ClientSize.Width / 2, 20));
				Assert.Equal(DockStyle.Top, group1.Dock);
				Assert.Equal(new Rectangle(0, 0, f.ClientSize.Width, group1.Height), group1.Bounds);
				// The height is capped at half of what groupEvents leaves free. For example, a
				// 600-pixel client with a 200-pixel events group allows at most 200.
				Assert.InRange(group1.Height, 1, (f.ClientSize.Height - events.Height) / 2);
				// barTools then runs from Group1's bottom to the form's bottom, and the document
				// group still gets a positive height below Group1.
				Assert.Equal(group1.Bottom, tools.Top);
				Assert.Equal(f.ClientSize.Height, tools.Bottom);
				Assert.True(docs.Visible && docs.Top == group1.Bottom && docs.Height > 0);
				Assert.True(events.Top >= docs.Bottom);
			});
		}

		[Fact]
		public void AGroupDroppedOutsideTheFormFloatsInsideIt()
		{
			Sample.Run<Form1>(f =>
			{
				Group group2 = G(f, "Group2");
				// A drop 60 pixels below the client area still leaves the floated group wholly
				// inside the form.
				DragTo(group2, f, new Point(300, f.ClientSize.Height + 60));
				Assert.Same(f, group2.Parent);
				Assert.True(f.ClientRectangle.Contains(group2.Bounds));
			});
		}

		[Fact]
		public void AFloatingGroupFloatsWhereItIsDroppedAndDocksOnAHint()
		{
			Sample.Run<Form1>(f =>
			{
				Group group1 = G(f, "Group1");
				DragTo(group1, f, new Point(300, 100));
				// A floating group moves to each new drop point, here (140, 140), and an edge hint
				// still docks it.
				DragTo(group1, f, new Point(200, 150));
				Assert.Equal(new Point(200 - 60, 150 - 10), group1.Location);
				DragTo(group1, f, new Point(20, f.ClientSize.Height / 2));
				Assert.Same(f, group1.Parent);
				Assert.Equal(DockStyle.Left, group1.Dock);
				Assert.Equal(0, group1.Left);
			});
		}

		[Fact]
		public void TheViewMenuSetsTheStyleOfEveryControlAndChecksOnlyItsItem()
		{
			Sample.Run<Form1>(f =>
			{
				// The chosen style reaches the bar, the document group and the auto-hide strip,
				// and only the chosen menu item stays checked.
				Sample.Click(f, "menuItemVS2003_Click");
				Assert.Equal(VisualStyle.VisualStudio2003, Sample.Field<Bar>(f, "barTools").VisualStyle);
				Assert.Equal(VisualStyle.VisualStudio2003, G(f, "groupDocuments").VisualStyle);
				Assert.Equal(VisualStyle.VisualStudio2003, ((AutoHideBar.AutoHidePanel)G(f, "groupAutoHide").Parent).ParentBar.VisualStyle);
				Assert.True(Sample.Field<MenuItem>(f, "menuItemVS2003").Checked);
				Assert.False(Sample.Field<MenuItem>(f, "menuItemVS2005").Checked);
				Assert.False(Sample.Field<MenuItem>(f, "menuItemDefault").Checked);
				Sample.Click(f, "menuItemUseTheme_Click");
				// After the toggle, the tools bar's UseTheme must agree with the item's check
				// mark.
				Assert.Equal(!Sample.Field<Bar>(f, "barTools").UseTheme, !Sample.Field<MenuItem>(f, "menuItemUseTheme").Checked);
			});
		}
	}
}
