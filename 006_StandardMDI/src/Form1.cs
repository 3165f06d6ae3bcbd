/*
 * Runs a WinForms demo in which LidorSystems.Collector Group controls act as MDI-style child
 * windows beside a Page panel docked on the right. "Create New Window" adds a Group holding one
 * Page, centred in the free area. "Arrange" turns the checked radio button into a layout code for
 * ArrangeWindows. ArrangeWindows counts the usable groups, restores maximized ones, measures the
 * space the docked controls leave, and then places the groups. The combo boxes and the check box
 * push a visual style, a theme flag and a color scheme to every Group or Page held directly in the
 * form's Controls collection, which all the helpers scan.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LidorSystems.Collector.Style;
using LidorSystems.Collector;

namespace StandardMDI
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// None of these radio buttons is checked at startup, so Arrange does nothing until the
		/// user picks one.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbTiled;
		private System.Windows.Forms.RadioButton rbHorizontal;
		private System.Windows.Forms.RadioButton rbVertical;
		private System.Windows.Forms.RadioButton rbCascade;

		/// <summary>
		/// Both design-time groups get ControlState Normal|TopMost, so GetActiveWindows counts them
		/// and ArrangeWindows moves them.
		/// </summary>
		private LidorSystems.Collector.Group group2;
		private LidorSystems.Collector.Group group3;
		private LidorSystems.Collector.Page page2;
		private LidorSystems.Collector.Page page3;
		private LidorSystems.Collector.Page page4;
		private LidorSystems.Collector.Page page5;
		private LidorSystems.Collector.Page page6;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox useTheme;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox colorScheme;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.ComboBox visualStyle;
		private System.Windows.Forms.Button btnArrange;

		/// <summary>
		/// Docked right and 179 pixels wide, so GetEmptyClientSpace removes it from the 632-wide
		/// client area, leaving 453x374.
		/// </summary>
		private LidorSystems.Collector.Page pgPanel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			LidorSystems.Collector.Style.GroupStyle groupStyle1 = new LidorSystems.Collector.Style.GroupStyle();
			LidorSystems.Collector.Style.GroupStyle groupStyle2 = new LidorSystems.Collector.Style.GroupStyle();
			this.pgPanel = new LidorSystems.Collector.Page();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.visualStyle = new System.Windows.Forms.ComboBox();
			this.useTheme = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.colorScheme = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnArrange = new System.Windows.Forms.Button();
			this.rbCascade = new System.Windows.Forms.RadioButton();
			this.rbVertical = new System.Windows.Forms.RadioButton();
			this.rbHorizontal = new System.Windows.Forms.RadioButton();
			this.rbTiled = new System.Windows.Forms.RadioButton();
			this.btnAdd = new System.Windows.Forms.Button();
			this.group2 = new LidorSystems.Collector.Group();
			this.page2 = new LidorSystems.Collector.Page();
			this.page3 = new LidorSystems.Collector.Page();
			this.page4 = new LidorSystems.Collector.Page();
			this.group3 = new LidorSystems.Collector.Group();
			this.page5 = new LidorSystems.Collector.Page();
			this.page6 = new LidorSystems.Collector.Page();
			this.pgPanel.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.group2)).BeginInit();
			this.group2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.group3)).BeginInit();
			this.group3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pgPanel
			// 
			this.pgPanel.Controls.Add(this.groupBox2);
			this.pgPanel.Controls.Add(this.groupBox1);
			this.pgPanel.Controls.Add(this.btnAdd);
			this.pgPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.pgPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pgPanel.Location = new System.Drawing.Point(453, 0);
			this.pgPanel.Name = "pgPanel";
			this.pgPanel.Size = new System.Drawing.Size(179, 374);
			this.pgPanel.TabIndex = 0;
			this.pgPanel.TableObject = null;
			this.pgPanel.Text = "page1";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.visualStyle);
			this.groupBox2.Controls.Add(this.useTheme);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.colorScheme);
			this.groupBox2.Location = new System.Drawing.Point(8, 170);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(164, 156);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Style";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 26);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(82, 16);
			this.label3.TabIndex = 0;
			this.label3.Text = "Visual style";
			this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// visualStyle
			// 
			this.visualStyle.Items.AddRange(new object[] {
															 "Default",
															 "Classic",
															 "Office2003",
															 "VS2003",
															 "VS2005"});
			this.visualStyle.Location = new System.Drawing.Point(12, 44);
			this.visualStyle.Name = "visualStyle";
			this.visualStyle.Size = new System.Drawing.Size(116, 23);
			this.visualStyle.TabIndex = 1;
			this.visualStyle.Text = "Default";
			this.visualStyle.SelectedIndexChanged += new System.EventHandler(this.visualStyle_SelectedIndexChanged);
			// 
			// useTheme
			// 
			this.useTheme.Location = new System.Drawing.Point(12, 72);
			this.useTheme.Name = "useTheme";
			this.useTheme.Size = new System.Drawing.Size(102, 24);
			this.useTheme.TabIndex = 2;
			this.useTheme.Text = "Use Themes";
			this.useTheme.CheckedChanged += new System.EventHandler(this.useTheme_CheckedChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 102);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(82, 16);
			this.label1.TabIndex = 3;
			this.label1.Text = "Color scheme";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// colorScheme
			// 
			this.colorScheme.Items.AddRange(new object[] {
															 "Default",
															 "Carrot",
															 "Coral",
															 "DarkForest",
															 "DarkWood",
															 "DeepSea",
															 "Forest",
															 "Gold",
															 "GoldRose",
															 "Lily",
															 "Metalic",
															 "Midnight",
															 "Rose",
															 "Sand",
															 "Sea",
															 "Silver",
															 "Sky",
															 "Strawberry",
															 "Sunset",
															 "Vinegar",
															 "Violet",
															 "Wood"});
			this.colorScheme.Location = new System.Drawing.Point(12, 120);
			this.colorScheme.Name = "colorScheme";
			this.colorScheme.Size = new System.Drawing.Size(116, 23);
			this.colorScheme.TabIndex = 4;
			this.colorScheme.Text = "Default";
			this.colorScheme.SelectedIndexChanged += new System.EventHandler(this.colorScheme_SelectedIndexChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnArrange);
			this.groupBox1.Controls.Add(this.rbCascade);
			this.groupBox1.Controls.Add(this.rbVertical);
			this.groupBox1.Controls.Add(this.rbHorizontal);
			this.groupBox1.Controls.Add(this.rbTiled);
			this.groupBox1.Location = new System.Drawing.Point(8, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(164, 160);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Arrange Windows";
			// 
			// btnArrange
			// 
			this.btnArrange.BackColor = System.Drawing.SystemColors.Control;
			this.btnArrange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnArrange.Location = new System.Drawing.Point(80, 126);
			this.btnArrange.Name = "btnArrange";
			this.btnArrange.Size = new System.Drawing.Size(72, 24);
			this.btnArrange.TabIndex = 4;
			this.btnArrange.Text = "Arrange";
			this.btnArrange.Click += new System.EventHandler(this.btnArrange_Click);
			// 
			// rbCascade
			// 
			this.rbCascade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbCascade.Location = new System.Drawing.Point(12, 94);
			this.rbCascade.Name = "rbCascade";
			this.rbCascade.Size = new System.Drawing.Size(94, 24);
			this.rbCascade.TabIndex = 3;
			this.rbCascade.Text = "Cascade";
			// 
			// rbVertical
			// 
			this.rbVertical.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbVertical.Location = new System.Drawing.Point(12, 70);
			this.rbVertical.Name = "rbVertical";
			this.rbVertical.Size = new System.Drawing.Size(94, 24);
			this.rbVertical.TabIndex = 2;
			this.rbVertical.Text = "Vertical";
			// 
			// rbHorizontal
			// 
			this.rbHorizontal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbHorizontal.Location = new System.Drawing.Point(12, 46);
			this.rbHorizontal.Name = "rbHorizontal";
			this.rbHorizontal.Size = new System.Drawing.Size(94, 24);
			this.rbHorizontal.TabIndex = 1;
			this.rbHorizontal.Text = "Horizontal";
			// 
			// rbTiled
			// 
			this.rbTiled.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbTiled.Location = new System.Drawing.Point(12, 22);
			this.rbTiled.Name = "rbTiled";
			this.rbTiled.Size = new System.Drawing.Size(94, 24);
			this.rbTiled.TabIndex = 0;
			this.rbTiled.Text = "Tiled";
			// 
			// btnAdd
			// 
			this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAdd.Location = new System.Drawing.Point(22, 334);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(138, 24);
			this.btnAdd.TabIndex = 0;
			this.btnAdd.Text = "Create New Window";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// group2
			// 
			this.group2.Controls.Add(this.page2);
			this.group2.Controls.Add(this.page3);
			this.group2.Controls.Add(this.page4);
			this.group2.ControlState = ((LidorSystems.Collector.ControlState)((LidorSystems.Collector.ControlState.Normal | LidorSystems.Collector.ControlState.TopMost)));
			this.group2.Cursor = System.Windows.Forms.Cursors.Default;
			this.group2.Location = new System.Drawing.Point(28, 31);
			this.group2.Name = "group2";
			this.group2.Pages.AddRange(new LidorSystems.Collector.Page[] {
																			 this.page2,
																			 this.page3,
																			 this.page4});
			this.group2.SelectedPage = this.page4;
			this.group2.Size = new System.Drawing.Size(257, 137);
			groupStyle1.ContextMenuButton = false;
			groupStyle1.MaximizeButton = true;
			groupStyle1.MinimizeButton = true;
			this.group2.Style = groupStyle1;
			this.group2.TabIndex = 1;
			this.group2.Text = "group2";
			// 
			// page2
			// 
			this.page2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.page2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.page2.Location = new System.Drawing.Point(4, 46);
			this.page2.Name = "page2";
			this.page2.Size = new System.Drawing.Size(249, 87);
			this.page2.StyleFromParent = true;
			this.page2.TabIndex = 0;
			this.page2.TableObject = null;
			this.page2.Text = "page2";
			// 
			// page3
			// 
			this.page3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.page3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.page3.Location = new System.Drawing.Point(4, 46);
			this.page3.Name = "page3";
			this.page3.Size = new System.Drawing.Size(249, 87);
			this.page3.StyleFromParent = true;
			this.page3.TabIndex = 1;
			this.page3.TableObject = null;
			this.page3.Text = "page3";
			// 
			// page4
			// 
			this.page4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.page4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.page4.Location = new System.Drawing.Point(4, 46);
			this.page4.Name = "page4";
			this.page4.Size = new System.Drawing.Size(249, 87);
			this.page4.StyleFromParent = true;
			this.page4.TabIndex = 2;
			this.page4.TableObject = null;
			this.page4.Text = "page4";
			// 
			// group3
			// 
			this.group3.Controls.Add(this.page5);
			this.group3.Controls.Add(this.page6);
			this.group3.ControlState = ((LidorSystems.Collector.ControlState)((LidorSystems.Collector.ControlState.Normal | LidorSystems.Collector.ControlState.TopMost)));
			this.group3.Cursor = System.Windows.Forms.Cursors.Default;
			this.group3.Location = new System.Drawing.Point(168, 139);
			this.group3.Name = "group3";
			this.group3.Pages.AddRange(new LidorSystems.Collector.Page[] {
																			 this.page5,
																			 this.page6});
			this.group3.SelectedPage = this.page6;
			this.group3.Size = new System.Drawing.Size(232, 152);
			groupStyle2.ContextMenuButton = false;
			groupStyle2.MaximizeButton = true;
			groupStyle2.MinimizeButton = true;
			groupStyle2.Orientation = LidorSystems.Collector.Style.TabOrientation.Horizontal;
			this.group3.Style = groupStyle2;
			this.group3.TabIndex = 2;
			this.group3.Text = "group3";
			// 
			// page5
			// 
			this.page5.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.page5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.page5.Location = new System.Drawing.Point(4, 25);
			this.page5.Name = "page5";
			this.page5.Size = new System.Drawing.Size(224, 102);
			this.page5.StyleFromParent = true;
			this.page5.TabIndex = 0;
			this.page5.TableObject = null;
			this.page5.Text = "page5";
			// 
			// page6
			// 
			this.page6.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.page6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.page6.Location = new System.Drawing.Point(4, 25);
			this.page6.Name = "page6";
			this.page6.Size = new System.Drawing.Size(224, 102);
			this.page6.StyleFromParent = true;
			this.page6.TabIndex = 1;
			this.page6.TableObject = null;
			this.page6.Text = "page6";
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(632, 374);
			this.Controls.Add(this.pgPanel);
			this.Controls.Add(this.group2);
			this.Controls.Add(this.group3);
			this.Name = "Form1";
			this.Text = "Standard MDI";
			this.pgPanel.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.group2)).EndInit();
			this.group2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.group3)).EndInit();
			this.group3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Run blocks until this form closes.
			Application.Run(new Form1());
		}

		/// <summary>
		/// Maps the radio choice to ArrangeWindows codes: 0 tile, 1 horizontal, 2 vertical, 3
		/// cascade.
		/// </summary>
		private void btnArrange_Click(object sender, System.EventArgs e)
		{
			if (rbTiled.Checked)
				// Tile
				ArrangeWindows(0);
			else if (rbHorizontal.Checked)
				// Horizontal 
				ArrangeWindows(1);
			else if (rbVertical.Checked)
				// Vertical 
				ArrangeWindows(2);
			else if (rbCascade.Checked)
				// Cascade
				ArrangeWindows(3);
		}

		// GetEmptyClientSpace
		//
		// This method returns the client rectangle minus
		// the docked MDI children
		//
		Size GetEmptyClientSpace()
		{
			// Starts from the whole client size and takes away the width of each left- or
			// right-docked control and the height of each top- or bottom-docked one; Fill and
			// undocked controls are ignored, so the result is a size only, not a position.
			Size SpaceLeft = this.ClientSize;

			foreach (System.Windows.Forms.Control myControl in this.Controls)
			{
				// Leave them alone
				switch (myControl.Dock)
				{
					case DockStyle.Right:
					case DockStyle.Left:
						SpaceLeft.Width -= myControl.Width;
						break;
					case DockStyle.Top:
					case DockStyle.Bottom:
						SpaceLeft.Height -= myControl.Height;
						break;
					default:
						break;
				}
			}

			return SpaceLeft;
		}

		// GetActiveWindows
		//
		// This method returns the number of active
		// MDI windows on the MDI form.
		//
		// "Active windows" are: normal windows and maximized windows
		//
		int GetActiveWindows()
		{
			// A group counts only if its ControlState equals exactly Normal|TopMost, or if it is
			// Fill-docked and maximized; any extra flag excludes it.
			int activeWindows = 0;

			foreach (System.Windows.Forms.Control myControl in this.Controls)
			{
				if (myControl is LidorSystems.Collector.Group)
				{
					Group group = (Group)myControl;
					if (group.ControlState == (ControlState.Normal | ControlState.TopMost)
						|| (group.Dock == DockStyle.Fill && group.WindowState == FormWindowState.Maximized))
					{
						activeWindows++;
					}
				}
			}

			return activeWindows;
		}

		// SetWindowsToNormalState
		//
		// This method take all windows that are currently
		// maximized and sets them to
		// SizableWindow (normal state in XP)
		//
		private void SetWindowsToNormalState()
		{
			// Uses the same test as GetActiveWindows, so every counted group is set to Normal
			// before it is resized.
			foreach (System.Windows.Forms.Control myControl in this.Controls)
			{
				if (myControl is LidorSystems.Collector.Group)
				{
					Group group = (Group)myControl;
					if (group.ControlState == (ControlState.Normal | ControlState.TopMost)
						|| (group.Dock == DockStyle.Fill && group.WindowState == FormWindowState.Maximized))
					{
						group.WindowState = FormWindowState.Normal;
					}
				}
			}
		}

		// GetTopGroup
		//
		// This method returns the currently
		// selected form but only if it's in
		// normal state
		//
		// We need this when rearranging the windows.
		// We don't want the top most window to be moved
		// under any other window so we leave it manually
		// on top
		//
		private Group GetTopGroup()
		{
			// Scans from index 0 and stops at the first group whose state is exactly
			// Normal|TopMost; if none matches, the last group seen is returned, and with no groups
			// at all the result is null.
			Group activeGroup = null;
			
			for (int i = 0; i < this.Controls.Count; i++)
			{
				if (this.Controls[i] is LidorSystems.Collector.Group)
				{
					activeGroup = (LidorSystems.Collector.Group)this.Controls[i];
					if (activeGroup.ControlState == (ControlState.Normal | ControlState.TopMost))
					{
						break;
					}
				}
			}

			return activeGroup;
		}

		//
		// Calculates the size of the mosaic
		// ColumnCount X RowCount
		//
		// i.e. 9 windows = 3 X 3, 11 windows = 3 X 4
		//
		int GetColumns(int nWin)
		{
			// Finds the smallest count n with n*n >= nWin: 5 windows give 3, 9 give 3, 11 give 4;
			// nWin of 1 or less gives 1.
			int numCols = 1;

			while (nWin > numCols * numCols)
			{
				numCols++;
			}

			return numCols;
		}

		//
		// Complements GetColumns
		//
		int GetRows(int nWin, int numCols)
		{
			// Finds the smallest row count whose product with numCols covers nWin: 11 windows with
			// 4 columns give 3 rows, and 5 windows with 3 columns give 2 rows.
			int numRows = 1;

			while (numCols * numRows < nWin)
			{
				numRows++;
			}

			return numRows;
		}

		// ArrangeWindows
		//
		// This method can arrange MDI children in
		// different ways: tiled, horizontal, vertical,
		// cascade
		//
		private void ArrangeWindows(int orderType)
		{
			// The count includes the top group, so the shares below leave room for it as well.
			int activeWindows = GetActiveWindows();

			if (activeWindows > 0)
			{
				// Maximized groups are restored first; otherwise the Location and Size set later
				// would have no effect on how they appear.
				SetWindowsToNormalState();

				Size clientRect = this.GetEmptyClientSpace();
			
				// MDI Cascade value
				int offset = 25;

				// Tiled order values
				int windowWidth = clientRect.Width / activeWindows;
				// These shares serve the horizontal and vertical layouts: 3 windows on 453x374
				// give 151 wide and 124 high.
				int windowHeight = clientRect.Height / activeWindows;

				// This MDI child
				Group curGrp = null;

				// The groupformation that should not be moved
				Group topGrp = this.GetTopGroup();

				// This is the starting point in client
				// rectangle to start arranging MDI
				// children
				PointF origin = new PointF();

				// During tiling this counts how many cells of the current column have been filled.
				int i = 1;

				switch (orderType)
				{
					// Tile
					case 0:

						// For 3 windows: 2 columns and 2 rows, so each cell is 226x187 on a
						// 453x374 area.
						int windowCols = GetColumns(activeWindows);
						int windowRows = GetRows(activeWindows, windowCols);

						// Column width
						windowWidth = clientRect.Width / windowCols;
						windowHeight = clientRect.Height / windowRows;

						// Starting point for tiling: SE corner
						origin = new PointF(origin.X + clientRect.Width, origin.Y + clientRect.Height);

						// Move each window
						for (int j = this.Controls.Count - 1; j >= 0; j--)
						{
							// Walks the controls from the last index down, skipping the top group
							// so that it can be placed separately after the loop.
							if (this.Controls[j] is LidorSystems.Collector.Group
								&& this.Controls[j] != topGrp)
							{
								curGrp = (LidorSystems.Collector.Group)this.Controls[j];

								// Move and resize the MDI child only if it's not in
								// maximized, minimized or floating states
								if (curGrp.ControlState == (ControlState.Normal | ControlState.TopMost))
								{
									// Cells fill from the bottom-right corner upward: the first
									// group goes to (227,187) and the second to (227,0).
									curGrp.Location = new Point((int)origin.X - windowWidth, (int)origin.Y - windowHeight);
									curGrp.Size = new Size(windowWidth, windowHeight);

									// When a column is full, origin moves one column left and back
									// to the bottom, and i resets.
									if (i < windowRows)
									{
										origin = new PointF(origin.X, origin.Y - windowHeight);
										// Keep track how many windows we moved
										i++;
									}
									else {
										origin = new PointF(origin.X - windowWidth, clientRect.Height);
										i = 1;
									}
								}
							}
						}

						// Move the top group to the top left corner of the
						// client rectangle
						if (topGrp != null)
						{
							// Move and resize the window
							topGrp.Location = new Point(0,0);
							// The top group takes the top-left column from y=0 down to the next
							// free cell; in the 3-window case origin.Y is back at 374, so it gets
							// 226x374.
							topGrp.Size = new Size(windowWidth, (int)origin.Y);
						}

						break;
					// Each group gets the full width and one share of height, stacked upward from
					// the bottom.
					case 1:
						// Start tiling at SW corner
						origin.Y += clientRect.Height - windowHeight;

						for (int j = this.Controls.Count-1; j >= 0; j--)
						{
							if (this.Controls[j] is LidorSystems.Collector.Group
								&& this.Controls[j] != topGrp)
							{
								curGrp = (LidorSystems.Collector.Group)this.Controls[j];
								if (curGrp.ControlState == (ControlState.Normal | ControlState.TopMost))
								{
									curGrp.Location = new Point((int)origin.X, (int)origin.Y);
									// The extra 0.35 accumulates and is truncated by the int cast:
									// with a height of 124, groups land at y=250 and then 125, and
									// the top group goes to y=0.
									curGrp.Size = new Size(clientRect.Width, windowHeight);
									// Move up resize ;)
									origin.Y -= windowHeight+.35F;
								}
							}
						}

						// Leave the top MDI child on top of the group
						if (topGrp != null)
						{
							topGrp.Location = new Point(0, 0);
							topGrp.Size = new Size(clientRect.Width, windowHeight);
						}

						break;
					// The same stacking runs leftward from the right edge, each group taking the
					// full height.
					case 2: 
						// Start tiling at NE corner
						origin.X += clientRect.Width - windowWidth;

						for (int j = this.Controls.Count-1; j >= 0; j--)
						{
							if (this.Controls[j] is LidorSystems.Collector.Group
								&& this.Controls[j] != topGrp)
							{
								curGrp = (LidorSystems.Collector.Group)this.Controls[j];
								if (curGrp.ControlState == (ControlState.Normal | ControlState.TopMost))
								{
									curGrp.Location = new Point((int)origin.X, (int)origin.Y);
									// With a width of 151, groups land at x=302 and then 150, and
									// the top group takes x=0.
									curGrp.Size = new Size(windowWidth, clientRect.Height);
									// Move left and resize
									origin.X -= windowWidth+.35F;
								}
							}
						}

						// Leave the top MDI child on top of the group
						if (topGrp != null)
						{
							topGrp.Location = new Point(0, 0);
							topGrp.Size = new Size(windowWidth, clientRect.Height);
						}
						
						break;
					case 3:

						int sp = 0;
		
						// For cascading only -- space between 2 windows
						sp = offset * (activeWindows - 1);

						for (int j = this.Controls.Count-1; j >= 0; j--)
						{
							if (this.Controls[j] is LidorSystems.Collector.Group
								&& this.Controls[j] != topGrp)
							{
								curGrp = (LidorSystems.Collector.Group)this.Controls[j];

								if (curGrp.ControlState == (ControlState.Normal | ControlState.TopMost))
								{
									// Groups step 25 pixels right and down from (0,0), so the top
									// group ends at the last step, (50,50) for 3 windows.
									curGrp.Location = new Point((int)origin.X, (int)origin.Y);
									curGrp.Size = new Size(clientRect.Width-sp, clientRect.Height-sp);
									
									// Cascade
									origin = new PointF(origin.X + offset, origin.Y + offset);

									i++;
								}
							}
						}

						// Attempt to push the top group down the stack turning the order
						// into reverse cascaded
						if (topGrp != null)
						{
							// Move and resize
							topGrp.Location = new Point((int)origin.X, (int)origin.Y);
							topGrp.Size = new Size(clientRect.Width-sp, clientRect.Height-sp);
						}

						break;
				}
			}
		}

		#region Theme Code
		// GetCurrentVisualStyle
		//
		// This method extracts the
		// window style from the combo
		// box and returns it
		//
		LidorSystems.Collector.Style.VisualStyle GetCurrentVisualStyle()
		{
			// A null SelectedItem, as before any pick, and any unlisted text both fall to Default.
			LidorSystems.Collector.Style.VisualStyle VS = LidorSystems.Collector.Style.VisualStyle.Default;

			// Get Style
			switch (Convert.ToString(this.visualStyle.SelectedItem))
			{
				case "Default":
					VS = LidorSystems.Collector.Style.VisualStyle.Default;
					break;
				case "Classic":
					VS = LidorSystems.Collector.Style.VisualStyle.Classic;
					break;
				case "Office2003":
					VS = LidorSystems.Collector.Style.VisualStyle.Office2003;
					break;
				case "VS2003":
					VS = LidorSystems.Collector.Style.VisualStyle.VS2003;
					break;
				case "VS2005":
					VS = LidorSystems.Collector.Style.VisualStyle.VS2005;
					break;
				default:
					VS = LidorSystems.Collector.Style.VisualStyle.Default;
					break;
			}

			return VS;
		}

		// visualStyle.SelectedChanged
		//
		// This event handler sets the selected
		// visual style to all controls
		//
		private void visualStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only controls held directly by the form are styled, so the docked panel is included,
			// while pages inside groups are left to their parent.
			LidorSystems.Collector.Style.VisualStyle VS = GetCurrentVisualStyle();
			
			foreach (System.Windows.Forms.Control myControl in this.Controls)
			{
				if (myControl is Group)
				{
					((Group)myControl).VisualStyle = VS;
				}
				else if (myControl is Page)
				{
					((Page)myControl).VisualStyle = VS;
				}
			}
		}

		// useTheme.CheckedChanged
		//
		// This method make all controls either becomw themeable
		// or opaque
		//
		private void useTheme_CheckedChanged(object sender, System.EventArgs e)
		{
			// Copies the check state to every top-level Group and Page, including the docked
			// panel.
			foreach (System.Windows.Forms.Control myControl in this.Controls)
			{
				if (myControl is Group)
				{
					((Group)myControl).UseTheme = useTheme.Checked;
				}
				else if (myControl is Page)
				{
					((Page)myControl).UseTheme = useTheme.Checked;
				}
			}
		}

		// GetCurrentColorScheme
		//
		// This methods returns the ColorScheme currenly
		// selected in the combo box
		//
		LidorSystems.Collector.Style.ColorScheme GetCurrentColorScheme()
		{
			// Each combo entry is mapped by its exact text; "Sky" shares the default branch, so
			// choosing it gives ColorScheme.Default.
			LidorSystems.Collector.Style.ColorScheme CS = LidorSystems.Collector.Style.ColorScheme.Default;

			// Get ColorScheme
			switch (Convert.ToString(colorScheme.SelectedItem))
			{
				case "Carrot":
					CS = LidorSystems.Collector.Style.ColorScheme.Carrot;
					break;

				case "Coral":
					CS = LidorSystems.Collector.Style.ColorScheme.Coral;
					break;

				case "DarkForest":
					CS = LidorSystems.Collector.Style.ColorScheme.DarkForest;
					break;

				case "DarkWood":
					CS = LidorSystems.Collector.Style.ColorScheme.DarkWood;
					break;

				case "DeepSea":
					CS = LidorSystems.Collector.Style.ColorScheme.DeepSea;
					break;

				case "Forest":
					CS = LidorSystems.Collector.Style.ColorScheme.Forest;
					break;

				case "Gold":
					CS = LidorSystems.Collector.Style.ColorScheme.Gold;
					break;

				case "GoldRose":
					CS = LidorSystems.Collector.Style.ColorScheme.GoldRose;
					break;

				case "Lily":
					CS = LidorSystems.Collector.Style.ColorScheme.Lily;
					break;

				case "Metalic":
					CS = LidorSystems.Collector.Style.ColorScheme.Metalic;
					break;

				case "Midnight":
					CS = LidorSystems.Collector.Style.ColorScheme.Midnight;
					break;

				case "Rose":
					CS = LidorSystems.Collector.Style.ColorScheme.Rose;
					break;

				case "Sand":
					CS = LidorSystems.Collector.Style.ColorScheme.Sand;
					break;

				case "Sea":
					CS = LidorSystems.Collector.Style.ColorScheme.Sea;
					break;

				case "Silver":
					CS = LidorSystems.Collector.Style.ColorScheme.Silver;
					break;

				case "Strawberry":
					CS = LidorSystems.Collector.Style.ColorScheme.Strawberry;
					break;

				case "Sunset":
					CS = LidorSystems.Collector.Style.ColorScheme.Sunset;
					break;

				case "Vinegar":
					CS = LidorSystems.Collector.Style.ColorScheme.Vinegar;
					break;

				case "Violet":
					CS = LidorSystems.Collector.Style.ColorScheme.Violet;
					break;

				case "Wood":
					CS = LidorSystems.Collector.Style.ColorScheme.Wood;
					break;

				case "Sky":
				default:
					CS = LidorSystems.Collector.Style.ColorScheme.Default;
					break;
			}

			return CS;
		}

		// colorScheme.SelectedChanged
		//
		// This method sets the currently selected
		// colorscheme to all controls
		//
		private void colorScheme_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			LidorSystems.Collector.Style.ColorScheme CS = GetCurrentColorScheme();
			
			foreach (System.Windows.Forms.Control myControl in this.Controls)
			{
				if (myControl is Group)
				{
					// Controls without a Style object keep their current colors instead of
					// throwing.
					if (((Group)myControl).Style != null)
					{
						((Group)myControl).Style.ColorScheme = CS;
					}
				}
				else if (myControl is Page)
				{
					if (((Page)myControl).Style != null)
					{
						((Page)myControl).Style.ColorScheme = CS;
					}
				}
			}
		}
		#endregion

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// The new group mirrors the design-time groups' state and buttons and takes the style
			// choices currently made, so later arranging and restyling treat it the same.
			Group CG = new Group();
			// The count covers every top-level control, including the panel, so with the startup
			// three the first new group is titled "Group4".
			CG.Text = "Group" + ((this.Controls.Count)+1).ToString();
			CG.ControlState = ControlState.Normal | ControlState.TopMost;
			if (CG.Style != null)
			{
				CG.Style.ContextMenuButton = false;
				CG.Style.MaximizeButton = true;
				CG.Style.MinimizeButton = true;
				CG.Style.ColorScheme = this.GetCurrentColorScheme();
			}
			CG.VisualStyle = this.GetCurrentVisualStyle();
			CG.UseTheme = this.useTheme.Checked;

			Size Free = GetEmptyClientSpace();
			// Centred in the free area at half its size: 453x374 gives location (113,93) and size
			// 226x187.
			CG.Location = new Point(Free.Width / 4, Free.Height / 4);
			CG.Size = new Size(Free.Width / 2, Free.Height / 2);

			Page CP = new Page();
			CP.Text = "Page1";
			// The page takes its style from the group, so the group-level settings above reach it.
			CP.StyleFromParent = true;
			CG.Pages.Add(CP);

			// Added last to the collection, so ArrangeWindows, which walks from the last index,
			// reaches it first.
			this.Controls.Add(CG);
			CG.Focus();
		}
	}
}
