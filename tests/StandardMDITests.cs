/*
 * Exercises the sample form in which groups act as windows inside the form. It calls the form's
 * private handlers and sends mouse messages to groups, then checks bounds, dock, window state and
 * z-order. Free asks the form for its empty client space, so expected bounds are computed from it
 * rather than fixed. f.Controls[0] is read as the frontmost window. G fetches a designer group by
 * its field name, while Added finds a group created at run time by its text.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LidorSystems.Collector;
using LidorSystems.Collector.Style;
using StandardMDI;
using Xunit;

namespace Tests
{
	/// <summary>006_StandardMDI: groups as windows inside the form, through the form's own handlers.</summary>
	public class StandardMDITests
	{
		/// <summary>
		/// The state a group shows while it is an ordinary window; a minimized window loses this
		/// combination, and restoring it brings the combination back.
		/// </summary>
		const ControlState Window = ControlState.Normal | ControlState.TopMost;

		static Group G(Form1 f, string name) { return Sample.Field<Group>(f, name); }

		/// <summary>
		/// Groups added at run time have no field, so they are found by Text: the first two btnAdd
		/// clicks give Group4 and Group5. The method returns null when no group has that text.
		/// </summary>
		static Group Added(Form1 f, string name)
		{
			foreach (Control c in f.Controls)
				if (c is Group && c.Text == name)
					return (Group)c;
			return null;
		}

		static Size Free(Form1 f) { return (Size)Sample.Call(f, "GetEmptyClientSpace"); }

		[Fact]
		public void DraggingTheHeaderMovesAWindowAndItsEdgeResizesIt()
		{
			Sample.Run<Form1>(f =>
			{
				Group group3 = G(f, "group3");
				Point at = group3.Location;
				// One move, given where the pointer is on the window before it moves.
				Sample.Mouse(group3, "OnMouseDown", new Point(40, 8));
				Sample.Mouse(group3, "OnMouseMove", new Point(70, 28));
				Sample.Mouse(group3, "OnMouseUp", new Point(40, 8));
				// Pressing at (40,8) and moving to (70,28) is a shift of (30,20), and the window
				// must move by exactly that much.
				Assert.Equal(new Point(at.X + 30, at.Y + 20), group3.Location);
				int width = group3.Width;
				// Grabbing 2 pixels inside the right edge and dragging 40 to the right widens the
				// window by 40, and the resized window ends up frontmost.
				Sample.Drag(group3, new Point(group3.Width - 2, 60), new Point(group3.Width + 38, 60));
				Assert.Equal(width + 40, group3.Width);
				Assert.Same(group3, f.Controls[0]);
			});
		}

		[Fact]
		public void MaximizeFillsTheFreeSpaceAndRestoreReturnsTheWindow()
		{
			Sample.Run<Form1>(f =>
			{
				Group group2 = G(f, "group2");
				Rectangle bounds = group2.Bounds;
				// The first click on the 'o' header button maximizes the window and a second click
				// restores it; the '_' button does the same for minimize.
				Sample.ClickAt(group2, Sample.Button(group2, 'o'));
				Assert.Equal(DockStyle.Fill, group2.Dock);
				Assert.Equal(FormWindowState.Maximized, group2.WindowState);
				// Maximizing docks the window to Fill, so its size equals the free space;
				// restoring must undock it and give back the exact earlier bounds and window
				// state.
				Assert.Equal(Free(f), group2.Size);
				Sample.ClickAt(group2, Sample.Button(group2, 'o'));
				Assert.Equal(bounds, group2.Bounds);
				Assert.Equal(Window, group2.ControlState);
			});
		}

		[Fact]
		public void RestoringAMaximizedWindowGivesItsWindowTheEarlierBounds()
		{
			Sample.Run<Form1>(f =>
			{
				Group group3 = G(f, "group3");
				Rectangle bounds = group3.Bounds;
				Sample.ClickAt(group3, Sample.Button(group3, 'o'));
				Sample.ClickAt(group3, Sample.Button(group3, 'o'));
				Assert.Equal(bounds, group3.Bounds);
				// ClientSize equal to the bounds' size means no border takes space from the
				// restored window.
				Assert.Equal(bounds.Size, group3.ClientSize);
				Sample.Field<RadioButton>(f, "rbTiled").Checked = true;
				Sample.Click(f, "btnArrange_Click");
				Rectangle tile = group3.Bounds;
				// Arranging while group3 is maximized brings it back to Normal at the tile it had
				// before, with no border.
				Sample.ClickAt(group3, Sample.Button(group3, 'o'));
				Sample.Click(f, "btnArrange_Click");
				Assert.Equal(FormWindowState.Normal, group3.WindowState);
				Assert.Equal(tile, group3.Bounds);
				Assert.Equal(tile.Size, group3.ClientSize);
			});
		}

		[Fact]
		public void ANewWindowOrAWindowGivenTheFocusComesToTheFront()
		{
			Sample.Run<Form1>(f =>
			{
				Sample.Click(f, "btnAdd_Click");
				Assert.Same(Added(f, "Group4"), f.Controls[0]);
				Sample.Click(f, "btnAdd_Click");
				Assert.Same(Added(f, "Group5"), f.Controls[0]);
				Group group2 = G(f, "group2");
				// Giving focus to a page inside group2 is enough to bring group2 to the front.
				group2.SelectedPage.Focus();
				Assert.Same(group2, f.Controls[0]);
			});
		}

		[Fact]
		public void DraggingAMaximizedWindowsHeaderLeavesItWhereItIs()
		{
			Sample.Run<Form1>(f =>
			{
				Group group2 = G(f, "group2"), group3 = G(f, "group3");
				Sample.ClickAt(group2, Sample.Button(group2, 'o'));
				Rectangle bounds = group2.Bounds;
				// The drop point is group3's centre, converted from group3's coordinates through
				// the screen into group2's, so the drag ends over group3. The maximized group2
				// must not be merged into group3 (which keeps two pages), must not be disposed,
				// and must not move.
				Point centre = group2.PointToClient(group3.PointToScreen(new Point(group3.Width / 2, group3.Height / 2)));
				Sample.Drag(group2, new Point(40, 8), centre);
				Assert.False(group2.IsDisposed);
				Assert.Equal(2, group3.Pages.Count);
				Assert.Equal(DockStyle.Fill, group2.Dock);
				Assert.Equal(bounds, group2.Bounds);
			});
		}

		[Fact]
		public void MinimizeLeavesAHeaderAtTheBottomThatArrangeLeavesAlone()
		{
			Sample.Run<Form1>(f =>
			{
				Group group2 = G(f, "group2");
				Sample.ClickAt(group2, Sample.Button(group2, '_'));
				Assert.Equal(FormWindowState.Minimized, group2.WindowState);
				Assert.NotEqual(Window, group2.ControlState);
				// A minimized window's header sits on the bottom edge of the free space, and a
				// cascade arrange leaves it where it is.
				Assert.Equal(Free(f).Height, group2.Bottom);
				Rectangle minimized = group2.Bounds;
				Sample.Field<RadioButton>(f, "rbCascade").Checked = true;
				Sample.Click(f, "btnArrange_Click");
				Assert.Equal(minimized, group2.Bounds);
				Sample.ClickAt(group2, Sample.Button(group2, '_'));
				Assert.Equal(Window, group2.ControlState);
			});
		}

		[Fact]
		public void CreateNewWindowCentresAStyledGroupInTheFreeSpace()
		{
			Sample.Run<Form1>(f =>
			{
				Sample.Field<ComboBox>(f, "visualStyle").SelectedItem = "Classic";
				Sample.Field<ComboBox>(f, "colorScheme").SelectedItem = "Rose";
				Sample.Click(f, "btnAdd_Click");
				Group group4 = Added(f, "Group4");
				Size free = Free(f);
				// A new window is half the free space in each direction, offset by a quarter, so
				// it is centred: with free space 800x600 it is at (200,150), sized 400x300.
				Assert.Equal(new Rectangle(free.Width / 4, free.Height / 4, free.Width / 2, free.Height / 2), group4.Bounds);
				Assert.Equal(Window, group4.ControlState);
				Assert.Equal(VisualStyle.Classic, group4.VisualStyle);
				Assert.Equal(ColorScheme.Rose, group4.Style.ColorScheme);
				Assert.False(group4.Style.ContextMenuButton);
				Assert.Equal("Page1", group4.SelectedPage.Text);
				Sample.Button(group4, '_');
				// With both combos cleared to index -1, the next window falls back to Default
				// style and scheme.
				Sample.Field<ComboBox>(f, "visualStyle").SelectedIndex = -1;
				Sample.Field<ComboBox>(f, "colorScheme").SelectedIndex = -1;
				Sample.Click(f, "btnAdd_Click");
				Assert.Equal(VisualStyle.Default, Added(f, "Group5").VisualStyle);
				Assert.Equal(ColorScheme.Default, Added(f, "Group5").Style.ColorScheme);
			});
		}

		[Fact]
		public void ArrangeTiledPutsFourWindowsInTheTilesOfTheFreeSpace()
		{
			Sample.Run<Form1>(f =>
			{
				Sample.Click(f, "btnAdd_Click");
				Sample.Click(f, "btnAdd_Click");
				Sample.Field<RadioButton>(f, "rbTiled").Checked = true;
				Sample.Click(f, "btnArrange_Click");
				Size free = Free(f);
				// The tiles are anchored to the far edges, so odd sizes put the spare pixel at the
				// left and top. Free space 801x601 gives w 400 and h 300, the right column at x
				// 401, the bottom row at y 301, top-right at y 1, bottom-left at x 1, and a
				// top-left tile at (0,0) that is 400 wide and 301 tall.
				int w = free.Width / 2, h = free.Height / 2;
				HashSet<Rectangle> tiles = new HashSet<Rectangle>();
				foreach (Control c in f.Controls)
					if (c is Group)
						tiles.Add(c.Bounds);
				Assert.Equal(new HashSet<Rectangle> {
					new Rectangle(free.Width - w, free.Height - h, w, h), new Rectangle(free.Width - w, free.Height - 2 * h, w, h),
					new Rectangle(free.Width - 2 * w, free.Height - h, w, h), new Rectangle(0, 0, w, free.Height - h) }, tiles);
			});
		}

		[Fact]
		public void ArrangeWithNoOptionMovesNothing()
		{
			Sample.Run<Form1>(f =>
			{
				Rectangle bounds = G(f, "group3").Bounds;
				// With no layout radio button checked, arrange leaves group3 where it was.
				Sample.Click(f, "btnArrange_Click");
				Assert.Equal(bounds, G(f, "group3").Bounds);
			});
		}

		[Fact]
		public void StyleThemeAndSchemeReachTheWindowsAndTheSidePanel()
		{
			Sample.Run<Form1>(f =>
			{
				// These changes reach the windows and the side panel page pgPanel as they are
				// made, without any add or arrange click.
				Sample.Field<ComboBox>(f, "visualStyle").SelectedItem = "VS2003";
				Sample.Field<CheckBox>(f, "useTheme").Checked = true;
				Sample.Field<ComboBox>(f, "colorScheme").SelectedItem = "Violet";
				Assert.Equal(VisualStyle.VS2003, G(f, "group3").VisualStyle);
				Assert.True(Sample.Field<Page>(f, "pgPanel").UseTheme);
				Assert.Equal(ColorScheme.Violet, G(f, "group2").Style.ColorScheme);
			});
		}
	}
}
