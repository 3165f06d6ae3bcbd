/*
 * Builds a demo window with a tab container (group1, three pages) filling the area beside a
 * right-docked settings panel. The panel's handlers read the radio buttons and combo boxes and
 * push tab orientation, visual style, theme and color scheme onto the form's direct child Group
 * controls, and onto direct child Page controls for all but orientation. Two buttons add extra tab
 * groups docked right or bottom, sized from the fill-docked group and given the settings selected
 * at that moment. Changes reach only direct children of the form, so pages inside groups are
 * styled only through their group.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LidorSystems.Collector;
using LidorSystems.Collector.Style;

namespace TabbedMDI
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// pgPanel is a Page used as the settings panel; as a direct child of the form it is also
		/// restyled by the visual style, theme and color scheme loops.
		/// </summary>
		private LidorSystems.Collector.Page pgPanel;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox visualStyle;
		private System.Windows.Forms.CheckBox useTheme;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox colorScheme;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnCreateHorizontal;
		private System.Windows.Forms.Button btnApply;
		private System.Windows.Forms.RadioButton rbBottom;
		private System.Windows.Forms.RadioButton rbRight;
		private System.Windows.Forms.RadioButton rbTop;
		private System.Windows.Forms.RadioButton rbLeft;
		private System.Windows.Forms.Button btnCreateVertical;
		private LidorSystems.Collector.Group group1;
		private LidorSystems.Collector.Page page1;
		private LidorSystems.Collector.Page page2;
		private LidorSystems.Collector.Page page3;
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
				if (components != null) 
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
			this.pgPanel = new LidorSystems.Collector.Page();
			this.btnCreateVertical = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.visualStyle = new System.Windows.Forms.ComboBox();
			this.useTheme = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.colorScheme = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnApply = new System.Windows.Forms.Button();
			this.rbBottom = new System.Windows.Forms.RadioButton();
			this.rbRight = new System.Windows.Forms.RadioButton();
			this.rbTop = new System.Windows.Forms.RadioButton();
			this.rbLeft = new System.Windows.Forms.RadioButton();
			this.btnCreateHorizontal = new System.Windows.Forms.Button();
			this.group1 = new LidorSystems.Collector.Group();
			this.page1 = new LidorSystems.Collector.Page();
			this.page2 = new LidorSystems.Collector.Page();
			this.page3 = new LidorSystems.Collector.Page();
			this.pgPanel.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.group1)).BeginInit();
			this.group1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pgPanel
			// 
			this.pgPanel.Controls.Add(this.btnCreateVertical);
			this.pgPanel.Controls.Add(this.groupBox2);
			this.pgPanel.Controls.Add(this.groupBox1);
			this.pgPanel.Controls.Add(this.btnCreateHorizontal);
			this.pgPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.pgPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pgPanel.Location = new System.Drawing.Point(421, 0);
			this.pgPanel.Name = "pgPanel";
			this.pgPanel.Size = new System.Drawing.Size(179, 414);
			this.pgPanel.TabIndex = 1;
			this.pgPanel.TableObject = null;
			this.pgPanel.Text = "page1";
			// 
			// btnCreateVertical
			// 
			this.btnCreateVertical.BackColor = System.Drawing.SystemColors.Control;
			this.btnCreateVertical.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCreateVertical.Location = new System.Drawing.Point(10, 372);
			this.btnCreateVertical.Name = "btnCreateVertical";
			this.btnCreateVertical.Size = new System.Drawing.Size(160, 24);
			this.btnCreateVertical.TabIndex = 2;
			this.btnCreateVertical.Text = "New Vertical Tab Group";
			this.btnCreateVertical.Click += new System.EventHandler(this.btnCreateVertical_Click);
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
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.groupBox1.Controls.Add(this.btnApply);
			this.groupBox1.Controls.Add(this.rbBottom);
			this.groupBox1.Controls.Add(this.rbRight);
			this.groupBox1.Controls.Add(this.rbTop);
			this.groupBox1.Controls.Add(this.rbLeft);
			this.groupBox1.Location = new System.Drawing.Point(8, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(164, 160);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Tab Orientation";
			// 
			// btnApply
			// 
			this.btnApply.BackColor = System.Drawing.SystemColors.Control;
			this.btnApply.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnApply.Location = new System.Drawing.Point(80, 126);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(72, 24);
			this.btnApply.TabIndex = 4;
			this.btnApply.Text = "Apply";
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// rbBottom
			// 
			this.rbBottom.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbBottom.Location = new System.Drawing.Point(12, 94);
			this.rbBottom.Name = "rbBottom";
			this.rbBottom.Size = new System.Drawing.Size(94, 24);
			this.rbBottom.TabIndex = 3;
			this.rbBottom.Text = "Bottom";
			// 
			// rbRight
			// 
			this.rbRight.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbRight.Location = new System.Drawing.Point(12, 70);
			this.rbRight.Name = "rbRight";
			this.rbRight.Size = new System.Drawing.Size(94, 24);
			this.rbRight.TabIndex = 2;
			this.rbRight.Text = "Right";
			// 
			// rbTop
			// 
			this.rbTop.Checked = true;
			this.rbTop.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbTop.Location = new System.Drawing.Point(12, 46);
			this.rbTop.Name = "rbTop";
			this.rbTop.Size = new System.Drawing.Size(94, 24);
			this.rbTop.TabIndex = 1;
			this.rbTop.TabStop = true;
			this.rbTop.Text = "Top";
			// 
			// rbLeft
			// 
			this.rbLeft.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbLeft.Location = new System.Drawing.Point(12, 22);
			this.rbLeft.Name = "rbLeft";
			this.rbLeft.Size = new System.Drawing.Size(94, 24);
			this.rbLeft.TabIndex = 0;
			this.rbLeft.Text = "Left";
			// 
			// btnCreateHorizontal
			// 
			this.btnCreateHorizontal.BackColor = System.Drawing.SystemColors.Control;
			this.btnCreateHorizontal.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCreateHorizontal.Location = new System.Drawing.Point(10, 338);
			this.btnCreateHorizontal.Name = "btnCreateHorizontal";
			this.btnCreateHorizontal.Size = new System.Drawing.Size(160, 24);
			this.btnCreateHorizontal.TabIndex = 0;
			this.btnCreateHorizontal.Text = "New Horizontal Tab Group";
			this.btnCreateHorizontal.Click += new System.EventHandler(this.btnCreateHorizontal_Click);
			// 
			// group1
			// 
			this.group1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.group1.Controls.Add(this.page1);
			this.group1.Controls.Add(this.page2);
			this.group1.Controls.Add(this.page3);
			this.group1.ControlState = LidorSystems.Collector.ControlState.Active;
			this.group1.Cursor = System.Windows.Forms.Cursors.Default;
			this.group1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.group1.Header = false;
			this.group1.Location = new System.Drawing.Point(0, 0);
			this.group1.Name = "group1";
			this.group1.Pages.AddRange(new LidorSystems.Collector.Page[] {
																			 this.page1,
																			 this.page2,
																			 this.page3});
			this.group1.SelectedPage = this.page1;
			this.group1.Size = new System.Drawing.Size(421, 414);
			this.group1.TabIndex = 2;
			this.group1.Text = "group1";
			// 
			// page1
			// 
			this.page1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.page1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.page1.Location = new System.Drawing.Point(1, 22);
			this.page1.Name = "page1";
			this.page1.Size = new System.Drawing.Size(419, 391);
			this.page1.StyleFromParent = true;
			this.page1.TabIndex = 0;
			this.page1.TableObject = null;
			this.page1.Text = "page1";
			// 
			// page2
			// 
			this.page2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.page2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.page2.Location = new System.Drawing.Point(1, 22);
			this.page2.Name = "page2";
			this.page2.Size = new System.Drawing.Size(419, 391);
			this.page2.StyleFromParent = true;
			this.page2.TabIndex = 1;
			this.page2.TableObject = null;
			this.page2.Text = "page2";
			// 
			// page3
			// 
			this.page3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.page3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.page3.Location = new System.Drawing.Point(1, 22);
			this.page3.Name = "page3";
			this.page3.Size = new System.Drawing.Size(419, 391);
			this.page3.StyleFromParent = true;
			this.page3.TabIndex = 2;
			this.page3.TableObject = null;
			this.page3.Text = "page3";
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(600, 414);
			this.Controls.Add(this.group1);
			this.Controls.Add(this.pgPanel);
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Tabbed MDI";
			this.pgPanel.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.group1)).EndInit();
			this.group1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		/// <summary>
		/// Checks the radio buttons in a fixed order; if none is checked nothing changes, though
		/// the designer starts with rbTop checked.
		/// </summary>
		private void btnApply_Click(object sender, System.EventArgs e)
		{
			if(rbLeft.Checked == true)
			{
				this.ChangeOrientation(TabOrientation.Left);
			}
			else if(rbTop.Checked == true)
			{
				this.ChangeOrientation(TabOrientation.Top);
			}
			else if(rbRight.Checked == true)
			{
				this.ChangeOrientation(TabOrientation.Right);
			}
			else if(rbBottom.Checked == true)
			{
				this.ChangeOrientation(TabOrientation.Bottom);
			}
		}

		/// <summary>
		/// Sets orientation only on Group children with a non-null Style; Page children such as
		/// pgPanel are left as they are.
		/// </summary>
		private void ChangeOrientation(TabOrientation orientation)
		{
			Group group = null;
			foreach(Control c in this.Controls)
			{
				if(c is Group)
				{
					group = (Group)c;
					if(group.Style != null)
						group.Style.Orientation = orientation;
				}
			}
		}

		/// <summary>
		/// An empty selection or unlisted text leaves the Default value.
		/// </summary>
		private VisualStyle GetCurrentVisualStyle()
		{
			VisualStyle visualStyle = VisualStyle.Default;
			switch(Convert.ToString(this.visualStyle.SelectedItem))
			{
				case "Default": visualStyle = VisualStyle.Default; break;
				case "Classic": visualStyle = VisualStyle.Classic; break;
				case "Office2003": visualStyle = VisualStyle.Office2003; break;
				case "VS2003": visualStyle = VisualStyle.VS2003; break;
				case "VS2005": visualStyle = VisualStyle.VS2005; break;
			}
			return visualStyle;
		}

		/// <summary>
		/// Applies the style to every direct Group or Page child, including pgPanel and groups
		/// added later.
		/// </summary>
		private void visualStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			VisualStyle visualStyle = GetCurrentVisualStyle();

			foreach(Control c in this.Controls)
			{
				if(c is Group)
					((Group)c).VisualStyle = visualStyle;
				else if(c is Page)
					((Page)c).VisualStyle = visualStyle;
			}
		}

		/// <summary>
		/// Reads the check box's current state rather than toggling, so repeated events keep
		/// controls in step with it.
		/// </summary>
		private void useTheme_CheckedChanged(object sender, System.EventArgs e)
		{
			foreach(Control c in this.Controls)
			{
				if(c is Group)
					((Group)c).UseTheme = useTheme.Checked;
				else if(c is Page)
					((Page)c).UseTheme = useTheme.Checked;
			}
		}

		/// <summary>
		/// "Sky" and any text not listed, including an empty selection, fall through to
		/// ColorScheme.Default.
		/// </summary>
		private ColorScheme GetCurrentColorScheme()
		{
			ColorScheme colorScheme = ColorScheme.Default;
			switch(Convert.ToString(this.colorScheme.SelectedItem))
			{
				case "Carrot": colorScheme = ColorScheme.Carrot; break;
				case "Coral": colorScheme = ColorScheme.Coral; break;
				case "DarkForest": colorScheme = ColorScheme.DarkForest; break;
				case "DarkWood": colorScheme = ColorScheme.DarkWood; break;
				case "DeepSea": colorScheme = ColorScheme.DeepSea; break;
				case "Forest": colorScheme = ColorScheme.Forest; break;
				case "Gold": colorScheme = ColorScheme.Gold; break;
				case "GoldRose": colorScheme = ColorScheme.GoldRose; break;
				case "Lily": colorScheme = ColorScheme.Lily; break;
				case "Metalic": colorScheme = ColorScheme.Metalic; break;
				case "Midnight": colorScheme = ColorScheme.Midnight; break;
				case "Rose": colorScheme = ColorScheme.Rose; break;
				case "Sand": colorScheme = ColorScheme.Sand; break;
				case "Sea": colorScheme = ColorScheme.Sea; break;
				case "Silver": colorScheme = ColorScheme.Silver; break;
				case "Strawberry": colorScheme = ColorScheme.Strawberry; break;
				case "Sunset": colorScheme = ColorScheme.Sunset; break;
				case "Vinegar": colorScheme = ColorScheme.Vinegar; break;
				case "Violet": colorScheme = ColorScheme.Violet; break;
				case "Wood": colorScheme = ColorScheme.Wood; break;
				case "Sky":
				default: colorScheme = ColorScheme.Default; break;
			}
			return colorScheme;
		}

		/// <summary>
		/// Controls whose Style is null are skipped, so they keep their current scheme.
		/// </summary>
		private void colorScheme_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ColorScheme colorScheme = GetCurrentColorScheme();

			foreach(Control c in this.Controls)
			{
				if(c is Group)
				{
					if(((Group)c).Style != null)
						((Group)c).Style.ColorScheme = colorScheme;
				}
				else if(c is Page)
				{
					if(((Page)c).Style != null)
						((Page)c).Style.ColorScheme = colorScheme;
				}
			}
		}

		private void btnCreateHorizontal_Click(object sender, System.EventArgs e)
		{
			// A horizontal group is docked to the bottom, so its tabs sit below the existing
			// content.
			this.CreateNewTabGroup(DockStyle.Bottom);
		}

		private void btnCreateVertical_Click(object sender, System.EventArgs e)
		{
			this.CreateNewTabGroup(DockStyle.Right);
		}

		private void CreateNewTabGroup(DockStyle dock)
		{
			Group newGroup = new Group();

			// The name counts the form's children, so with group1 and pgPanel present the first
			// new group is "Group3".
			newGroup.Text = "Group" + (this.Controls.Count + 1);
			newGroup.Header = false;
			newGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
			newGroup.Dock = dock;

			// With a null Style, orientation and color scheme are skipped but visual style and
			// theme are still set below.
			if(newGroup.Style != null)
			{
				if(rbLeft.Checked == true)
				{
					newGroup.Style.Orientation = TabOrientation.Left;
				}
				else if(rbTop.Checked == true)
				{
					newGroup.Style.Orientation = TabOrientation.Top;
				}
				else if(rbRight.Checked == true)
				{
					newGroup.Style.Orientation = TabOrientation.Right;
				}
				else if(rbBottom.Checked == true)
				{
					newGroup.Style.Orientation = TabOrientation.Bottom;
				}

				newGroup.Style.ColorScheme = GetCurrentColorScheme();
			}

			newGroup.VisualStyle = GetCurrentVisualStyle();
			newGroup.UseTheme = this.useTheme.Checked;

			// Picks the first fill-docked Group, which starts as group1.
			Group masterGroup = null;
			foreach(Control c in this.Controls)
			{
				if(c is Group && c.Dock == DockStyle.Fill)
				{
					masterGroup = (Group)c;
					break;
				}
			}

			if(masterGroup != null)
			{
				switch(dock)
				{
					// Halves the master's matching dimension, e.g. a 421x414 master gives a right
					// group of 210x414 or a bottom group of 421x207; docking then stretches the
					// other dimension.
					case DockStyle.Right: newGroup.Size = new Size(masterGroup.Width / 2, masterGroup.Height); break;
					case DockStyle.Bottom: newGroup.Size = new Size(masterGroup.Width, masterGroup.Height / 2); break;
				}
			}
			else
				newGroup.Size = new Size(100,100);

			Page page = new Page();
			page.Text = "Page1";
			page.StyleFromParent = true;
			
			newGroup.Pages.Add(page);

			// The group is added hidden and shown only after its z-order is set, so it first
			// appears in its final docked place.
			newGroup.Hide();
			this.Controls.Add(newGroup);
			// Placing the new group just after the fill group in the collection makes WinForms
			// dock it before the fill group, which then takes the space left over; without a fill
			// group it takes pgPanel's index, so pgPanel is docked first.
			if(masterGroup != null)
				this.Controls.SetChildIndex(newGroup, this.Controls.IndexOf(masterGroup) + 1);
			else if(pgPanel != null && !(pgPanel.IsDisposed))
				this.Controls.SetChildIndex(newGroup, this.Controls.IndexOf(pgPanel));
			newGroup.Show();

			// Focus moves to the new group's only page.
			page.Focus();
		}
	}
}
