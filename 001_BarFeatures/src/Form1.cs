/*
 * Runs a Windows Forms demo that reconfigures one Collector bar, barSample, while it is running,
 * using a second bar of settings pages, and logs barSample's events to a list. Each settings
 * control has a handler that reads the control's text or checked state, maps it to a Collector
 * property value and writes it to barSample, its Style, the selected Group or that group's Pages.
 * The Behavior page always works on barSample.SelectedGroup. selGroup picks that group, and
 * UpdateParams copies its properties back into the group controls. UpdateSettings rebuilds
 * selGroup whenever groups are added, removed, renamed or cleared. Setting a control's Text,
 * Checked or SelectedItem from code raises its change event when the value differs, so these
 * refreshes also re-run the matching setter handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using LidorSystems.Collector;
using LidorSystems.Collector.Style;

namespace BarFeatures
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Image source shared by barSample, its two designer groups and every group added at run
		/// time. The three image-index boxes check typed values against its Images.Count.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// Hosts the settings UI: groupFeatures with the Appearance and Behavior pages, and
		/// groupEvents with the log. A horizontal splitter layer lays them out, and its group style
		/// turns off the close and context-menu buttons.
		/// </summary>
		private LidorSystems.Collector.Bar bar2;
		private LidorSystems.Collector.Group groupFeatures;
		private LidorSystems.Collector.Page pageAppearance;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox imageIndex;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox spacing;
		private System.Windows.Forms.TextBox padding;
		/// <summary>
		/// Starts disabled and checked. appearance_SelectedIndexChanged enables it only for the
		/// Horizontal appearance.
		/// </summary>
		private System.Windows.Forms.CheckBox tabStrip;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// Enabled only while the appearance is Horizontal and tabStrip is checked, so both
		/// handlers that touch those controls recompute it.
		/// </summary>
		private System.Windows.Forms.ComboBox tabMode;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox appearance;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Button chooseBackImage;
		private System.Windows.Forms.TextBox backImage;
		private System.Windows.Forms.CheckBox transparentMode;
		/// <summary>
		/// Ranges from 0 to 100 and starts disabled. transparentMode_CheckedChanged enables it only
		/// while transparent mode is on, and each scroll copies its value to the bar, every group
		/// and every page.
		/// </summary>
		private System.Windows.Forms.TrackBar transparency;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox fillStyle;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox colorScheme;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button choseImage;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox image;
		private System.Windows.Forms.Button chooseFont;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox fontStyle;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox moveButton;
		private System.Windows.Forms.CheckBox menuButton;
		private System.Windows.Forms.CheckBox closeButton;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox caption;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox borderStyle;
		private System.Windows.Forms.CheckBox header;
		private LidorSystems.Collector.Page pageBehavior;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.TextBox groupImageIndex;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox groupCaption;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Lists the Text of every group in barSample. Choosing an entry selects the first group
		/// whose Text matches, so duplicate captions always resolve to the earlier group.
		/// </summary>
		private System.Windows.Forms.ComboBox selGroup;
		private System.Windows.Forms.Label label17;
		/// <summary>
		/// Holds the per-group style controls. It is enabled only while the selected group does not
		/// take its style from the parent, because the group's own Style is what those controls
		/// edit.
		/// </summary>
		private System.Windows.Forms.GroupBox groupStyle;
		private System.Windows.Forms.ComboBox groupFillStyle;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox groupColorScheme;
		private System.Windows.Forms.ComboBox orientation;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox pageSpacing;
		private System.Windows.Forms.TextBox pagePadding;
		/// <summary>
		/// Mirrors the selected group's StyleFromParent. Unchecking it unlocks groupStyle for
		/// editing.
		/// </summary>
		private System.Windows.Forms.CheckBox styleParent;
		private System.Windows.Forms.CheckBox groupTransMode;
		private System.Windows.Forms.TrackBar groupTransparency;
		private System.Windows.Forms.CheckBox groupTabStrip;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox groupTabMode;
		private System.Windows.Forms.TextBox tabsImageIndex;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox activeMode;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox animation;
		private System.Windows.Forms.ComboBox animSpeed;
		private System.Windows.Forms.Label labe12;
		private LidorSystems.Collector.Group groupEvents;
		private LidorSystems.Collector.Page pageEvents;
		private System.Windows.Forms.Button clearList;
		/// <summary>
		/// Event log whose rows hold event name, object Text, drag position and AllowDrop. Only
		/// GroupDragOver fills the last two columns.
		/// </summary>
		private System.Windows.Forms.ListView eventList;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		/// <summary>
		/// The bar that every settings handler edits and whose Collector events are written to
		/// eventList.
		/// </summary>
		private LidorSystems.Collector.Bar barSample;
		private LidorSystems.Collector.Group group1;
		private LidorSystems.Collector.Page page3;
		private LidorSystems.Collector.Group group2;
		private LidorSystems.Collector.Page page1;
		private LidorSystems.Collector.Page page2;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.ComboBox visualStyle;
		private System.Windows.Forms.CheckBox themeAware;
		private System.Windows.Forms.Button clearGroups;
		private System.Windows.Forms.Button removeGroup;
		private System.Windows.Forms.Button addGroup;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Builds every control and wires every handler. The group controls are synced later, in
		/// Form1_Load, once the form is loaded.
		/// </summary>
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
			// Only an explicit Dispose call releases the designer container, which owns
			// imageList1.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form disposes its child controls, including both bars.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
            LidorSystems.Collector.Layer layer1 = new LidorSystems.Collector.Layer();
            LidorSystems.Collector.Layer layer2 = new LidorSystems.Collector.Layer();
            LidorSystems.Collector.Layer layer3 = new LidorSystems.Collector.Layer();
            LidorSystems.Collector.Style.BarStyle barStyle1 = new LidorSystems.Collector.Style.BarStyle();
            LidorSystems.Collector.Style.GroupStyle groupStyle1 = new LidorSystems.Collector.Style.GroupStyle();
            LidorSystems.Collector.Layer layer4 = new LidorSystems.Collector.Layer();
            LidorSystems.Collector.Layer layer5 = new LidorSystems.Collector.Layer();
            LidorSystems.Collector.Layer layer6 = new LidorSystems.Collector.Layer();
            this.groupEvents = new LidorSystems.Collector.Group();
            this.pageEvents = new LidorSystems.Collector.Page();
            this.clearList = new System.Windows.Forms.Button();
            this.eventList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.label15 = new System.Windows.Forms.Label();
            this.groupFeatures = new LidorSystems.Collector.Group();
            this.pageAppearance = new LidorSystems.Collector.Page();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.imageIndex = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.spacing = new System.Windows.Forms.TextBox();
            this.padding = new System.Windows.Forms.TextBox();
            this.tabStrip = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tabMode = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.appearance = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.themeAware = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.visualStyle = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.chooseBackImage = new System.Windows.Forms.Button();
            this.backImage = new System.Windows.Forms.TextBox();
            this.transparentMode = new System.Windows.Forms.CheckBox();
            this.transparency = new System.Windows.Forms.TrackBar();
            this.label2 = new System.Windows.Forms.Label();
            this.fillStyle = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.colorScheme = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.choseImage = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.image = new System.Windows.Forms.TextBox();
            this.chooseFont = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.fontStyle = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.moveButton = new System.Windows.Forms.CheckBox();
            this.menuButton = new System.Windows.Forms.CheckBox();
            this.closeButton = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.caption = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.borderStyle = new System.Windows.Forms.ComboBox();
            this.header = new System.Windows.Forms.CheckBox();
            this.pageBehavior = new LidorSystems.Collector.Page();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupImageIndex = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.groupCaption = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.selGroup = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.groupStyle = new System.Windows.Forms.GroupBox();
            this.groupFillStyle = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupColorScheme = new System.Windows.Forms.ComboBox();
            this.orientation = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.pageSpacing = new System.Windows.Forms.TextBox();
            this.pagePadding = new System.Windows.Forms.TextBox();
            this.clearGroups = new System.Windows.Forms.Button();
            this.removeGroup = new System.Windows.Forms.Button();
            this.addGroup = new System.Windows.Forms.Button();
            this.styleParent = new System.Windows.Forms.CheckBox();
            this.groupTransMode = new System.Windows.Forms.CheckBox();
            this.groupTransparency = new System.Windows.Forms.TrackBar();
            this.groupTabStrip = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.groupTabMode = new System.Windows.Forms.ComboBox();
            this.tabsImageIndex = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.activeMode = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.animation = new System.Windows.Forms.CheckBox();
            this.animSpeed = new System.Windows.Forms.ComboBox();
            this.labe12 = new System.Windows.Forms.Label();
            this.group2 = new LidorSystems.Collector.Group();
            this.page1 = new LidorSystems.Collector.Page();
            this.page2 = new LidorSystems.Collector.Page();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.group1 = new LidorSystems.Collector.Group();
            this.page3 = new LidorSystems.Collector.Page();
            this.bar2 = new LidorSystems.Collector.Bar();
            this.barSample = new LidorSystems.Collector.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.groupEvents)).BeginInit();
            this.groupEvents.SuspendLayout();
            this.pageEvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupFeatures)).BeginInit();
            this.groupFeatures.SuspendLayout();
            this.pageAppearance.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transparency)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pageBehavior.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupStyle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupTransparency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.group2)).BeginInit();
            this.group2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.group1)).BeginInit();
            this.group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.bar2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barSample)).BeginInit();
            this.barSample.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupEvents
            // 
            this.groupEvents.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groupEvents.Controls.Add(this.pageEvents);
            this.groupEvents.Cursor = System.Windows.Forms.Cursors.Default;
            this.groupEvents.Expanded = false;
            this.groupEvents.Location = new System.Drawing.Point(2, 503);
            this.groupEvents.Name = "groupEvents";
            this.groupEvents.Pages.AddRange(new LidorSystems.Collector.Page[] {
            this.pageEvents});
            this.groupEvents.SelectedPage = this.pageEvents;
            this.groupEvents.Size = new System.Drawing.Size(452, 21);
            this.groupEvents.StyleFromParent = true;
            this.groupEvents.TabIndex = 1;
            this.groupEvents.TabStrip = false;
            this.groupEvents.Text = "Events";
            // 
            // pageEvents
            // 
            this.pageEvents.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pageEvents.Controls.Add(this.clearList);
            this.pageEvents.Controls.Add(this.eventList);
            this.pageEvents.Controls.Add(this.label15);
            this.pageEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pageEvents.Location = new System.Drawing.Point(1, 43);
            this.pageEvents.Name = "pageEvents";
            this.pageEvents.Size = new System.Drawing.Size(450, 476);
            this.pageEvents.StyleFromParent = true;
            this.pageEvents.TabIndex = 0;
            this.pageEvents.TableObject = null;
            this.pageEvents.Text = "Events";
            // 
            // clearList
            // 
            this.clearList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clearList.Location = new System.Drawing.Point(384, 8);
            this.clearList.Name = "clearList";
            this.clearList.Size = new System.Drawing.Size(58, 22);
            this.clearList.TabIndex = 6;
            this.clearList.Text = "Clear";
            this.clearList.Click += new System.EventHandler(this.clearList_Click);
            // 
            // eventList
            // 
            this.eventList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.eventList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eventList.FullRowSelect = true;
            this.eventList.Location = new System.Drawing.Point(0, 36);
            this.eventList.Name = "eventList";
            this.eventList.Size = new System.Drawing.Size(450, 440);
            this.eventList.TabIndex = 7;
            this.eventList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Event";
            this.columnHeader1.Width = 146;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Object";
            this.columnHeader2.Width = 113;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Drag Position";
            this.columnHeader3.Width = 109;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Allow Drop";
            this.columnHeader4.Width = 78;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(10, 12);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(82, 20);
            this.label15.TabIndex = 5;
            this.label15.Text = "Event log:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // groupFeatures
            // 
            this.groupFeatures.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groupFeatures.Controls.Add(this.pageAppearance);
            this.groupFeatures.Controls.Add(this.pageBehavior);
            this.groupFeatures.Cursor = System.Windows.Forms.Cursors.Default;
            this.groupFeatures.DockStyle = System.Windows.Forms.DockStyle.Top;
            this.groupFeatures.Location = new System.Drawing.Point(2, 2);
            this.groupFeatures.Name = "groupFeatures";
            this.groupFeatures.Pages.AddRange(new LidorSystems.Collector.Page[] {
            this.pageAppearance,
            this.pageBehavior});
            this.groupFeatures.SelectedPage = this.pageAppearance;
            this.groupFeatures.Size = new System.Drawing.Size(452, 499);
            this.groupFeatures.StyleFromParent = true;
            this.groupFeatures.TabIndex = 0;
            this.groupFeatures.Text = "Features";
            // 
            // pageAppearance
            // 
            this.pageAppearance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pageAppearance.Controls.Add(this.groupBox3);
            this.pageAppearance.Controls.Add(this.groupBox1);
            this.pageAppearance.Controls.Add(this.groupBox4);
            this.pageAppearance.Controls.Add(this.groupBox2);
            this.pageAppearance.Controls.Add(this.label10);
            this.pageAppearance.Controls.Add(this.caption);
            this.pageAppearance.Controls.Add(this.label1);
            this.pageAppearance.Controls.Add(this.borderStyle);
            this.pageAppearance.Controls.Add(this.header);
            this.pageAppearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pageAppearance.Location = new System.Drawing.Point(1, 43);
            this.pageAppearance.Name = "pageAppearance";
            this.pageAppearance.Size = new System.Drawing.Size(450, 455);
            this.pageAppearance.StyleFromParent = true;
            this.pageAppearance.TabIndex = 0;
            this.pageAppearance.TableObject = null;
            this.pageAppearance.Text = "Appearance";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.White;
            this.groupBox3.Controls.Add(this.imageIndex);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.spacing);
            this.groupBox3.Controls.Add(this.padding);
            this.groupBox3.Controls.Add(this.tabStrip);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.tabMode);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.appearance);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox3.Location = new System.Drawing.Point(10, 328);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(428, 116);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tabs";
            // 
            // imageIndex
            // 
            this.imageIndex.Location = new System.Drawing.Point(316, 82);
            this.imageIndex.MaxLength = 2;
            this.imageIndex.Name = "imageIndex";
            this.imageIndex.Size = new System.Drawing.Size(42, 21);
            this.imageIndex.TabIndex = 10;
            this.imageIndex.Text = "-1";
            this.imageIndex.TextChanged += new System.EventHandler(this.imageIndex_TextChanged);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(224, 80);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 20);
            this.label16.TabIndex = 9;
            this.label16.Text = "Image index";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // spacing
            // 
            this.spacing.Location = new System.Drawing.Point(106, 80);
            this.spacing.MaxLength = 3;
            this.spacing.Name = "spacing";
            this.spacing.Size = new System.Drawing.Size(42, 21);
            this.spacing.TabIndex = 5;
            this.spacing.Text = "2";
            this.spacing.TextChanged += new System.EventHandler(this.spacing_TextChanged);
            // 
            // padding
            // 
            this.padding.Location = new System.Drawing.Point(106, 55);
            this.padding.MaxLength = 3;
            this.padding.Name = "padding";
            this.padding.Size = new System.Drawing.Size(42, 21);
            this.padding.TabIndex = 3;
            this.padding.Text = "3";
            this.padding.TextChanged += new System.EventHandler(this.padding_TextChanged);
            // 
            // tabStrip
            // 
            this.tabStrip.Checked = true;
            this.tabStrip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tabStrip.Enabled = false;
            this.tabStrip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tabStrip.Location = new System.Drawing.Point(238, 26);
            this.tabStrip.Name = "tabStrip";
            this.tabStrip.Size = new System.Drawing.Size(88, 22);
            this.tabStrip.TabIndex = 6;
            this.tabStrip.Text = "Tab Strip";
            this.tabStrip.CheckedChanged += new System.EventHandler(this.tabStrip_CheckedChanged);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(228, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 22);
            this.label9.TabIndex = 7;
            this.label9.Text = "Tabs Display";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabMode
            // 
            this.tabMode.Enabled = false;
            this.tabMode.Items.AddRange(new object[] {
            "AutoSized",
            "Compressed",
            "Justified"});
            this.tabMode.Location = new System.Drawing.Point(316, 54);
            this.tabMode.Name = "tabMode";
            this.tabMode.Size = new System.Drawing.Size(96, 23);
            this.tabMode.TabIndex = 8;
            this.tabMode.Text = "AutoSized";
            this.tabMode.SelectedIndexChanged += new System.EventHandler(this.tabMode_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(8, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.TabIndex = 2;
            this.label7.Text = "Group padding";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(8, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 20);
            this.label8.TabIndex = 4;
            this.label8.Text = "Group spacing";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(14, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 22);
            this.label4.TabIndex = 0;
            this.label4.Text = "Appearance";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // appearance
            // 
            this.appearance.Items.AddRange(new object[] {
            "Vertical",
            "Horizontal",
            "Selection",
            "ToolWindow"});
            this.appearance.Location = new System.Drawing.Point(106, 28);
            this.appearance.Name = "appearance";
            this.appearance.Size = new System.Drawing.Size(112, 23);
            this.appearance.TabIndex = 1;
            this.appearance.Text = "Vertical";
            this.appearance.SelectedIndexChanged += new System.EventHandler(this.appearance_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.themeAware);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.visualStyle);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.chooseBackImage);
            this.groupBox1.Controls.Add(this.backImage);
            this.groupBox1.Controls.Add(this.transparentMode);
            this.groupBox1.Controls.Add(this.transparency);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.fillStyle);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.colorScheme);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(10, 156);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(428, 164);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Colors";
            // 
            // themeAware
            // 
            this.themeAware.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.themeAware.Location = new System.Drawing.Point(238, 24);
            this.themeAware.Name = "themeAware";
            this.themeAware.Size = new System.Drawing.Size(106, 22);
            this.themeAware.TabIndex = 2;
            this.themeAware.Text = "Theme Aware";
            this.themeAware.CheckedChanged += new System.EventHandler(this.themeAware_CheckedChanged);
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(12, 24);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(82, 22);
            this.label27.TabIndex = 0;
            this.label27.Text = "Visual Style";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // visualStyle
            // 
            this.visualStyle.Items.AddRange(new object[] {
            "Classic",
            "Office2003",
            "Visual Studio 2003",
            "Visual Studio 2005",
            "Default"});
            this.visualStyle.Location = new System.Drawing.Point(100, 24);
            this.visualStyle.Name = "visualStyle";
            this.visualStyle.Size = new System.Drawing.Size(130, 23);
            this.visualStyle.TabIndex = 1;
            this.visualStyle.Text = "Default";
            this.visualStyle.SelectedIndexChanged += new System.EventHandler(this.visualStyle_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(10, 126);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(112, 20);
            this.label23.TabIndex = 9;
            this.label23.Text = "Background image";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chooseBackImage
            // 
            this.chooseBackImage.BackColor = System.Drawing.SystemColors.Control;
            this.chooseBackImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chooseBackImage.Location = new System.Drawing.Point(380, 124);
            this.chooseBackImage.Name = "chooseBackImage";
            this.chooseBackImage.Size = new System.Drawing.Size(26, 21);
            this.chooseBackImage.TabIndex = 11;
            this.chooseBackImage.Text = "...";
            this.chooseBackImage.Click += new System.EventHandler(this.chooseBackImage_Click);
            // 
            // backImage
            // 
            this.backImage.Location = new System.Drawing.Point(128, 124);
            this.backImage.Name = "backImage";
            this.backImage.ReadOnly = true;
            this.backImage.Size = new System.Drawing.Size(250, 21);
            this.backImage.TabIndex = 10;
            this.backImage.TabStop = false;
            this.backImage.Text = "(none)";
            // 
            // transparentMode
            // 
            this.transparentMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.transparentMode.Location = new System.Drawing.Point(270, 52);
            this.transparentMode.Name = "transparentMode";
            this.transparentMode.Size = new System.Drawing.Size(120, 22);
            this.transparentMode.TabIndex = 7;
            this.transparentMode.Text = "TransparentMode";
            this.transparentMode.CheckedChanged += new System.EventHandler(this.transparentMode_CheckedChanged);
            // 
            // transparency
            // 
            this.transparency.BackColor = System.Drawing.Color.White;
            this.transparency.Enabled = false;
            this.transparency.LargeChange = 10;
            this.transparency.Location = new System.Drawing.Point(262, 78);
            this.transparency.Maximum = 100;
            this.transparency.Name = "transparency";
            this.transparency.Size = new System.Drawing.Size(146, 45);
            this.transparency.TabIndex = 8;
            this.transparency.TickStyle = System.Windows.Forms.TickStyle.None;
            this.transparency.Scroll += new System.EventHandler(this.transparency_Scroll);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Fill Style";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fillStyle
            // 
            this.fillStyle.Items.AddRange(new object[] {
            "Flat",
            "Vertical",
            "BackwardVertical",
            "Horizontal",
            "BackwardHorizontal",
            "ForwardDiagonal",
            "BackwardDiagonal"});
            this.fillStyle.Location = new System.Drawing.Point(100, 56);
            this.fillStyle.Name = "fillStyle";
            this.fillStyle.Size = new System.Drawing.Size(130, 23);
            this.fillStyle.TabIndex = 4;
            this.fillStyle.Text = "BackwardVertical";
            this.fillStyle.SelectedIndexChanged += new System.EventHandler(this.fillStyle_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(12, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 22);
            this.label5.TabIndex = 5;
            this.label5.Text = "Color scheme";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.colorScheme.Location = new System.Drawing.Point(100, 88);
            this.colorScheme.Name = "colorScheme";
            this.colorScheme.Size = new System.Drawing.Size(106, 23);
            this.colorScheme.TabIndex = 6;
            this.colorScheme.Text = "Default";
            this.colorScheme.SelectedIndexChanged += new System.EventHandler(this.colorScheme_SelectedIndexChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.White;
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.choseImage);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.image);
            this.groupBox4.Controls.Add(this.chooseFont);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.fontStyle);
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox4.Location = new System.Drawing.Point(186, 42);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(252, 106);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Sizing";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(8, 50);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 20);
            this.label22.TabIndex = 3;
            this.label22.Text = "Image";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(16, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 20);
            this.label13.TabIndex = 0;
            this.label13.Text = "Font";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // choseImage
            // 
            this.choseImage.BackColor = System.Drawing.SystemColors.Control;
            this.choseImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.choseImage.Location = new System.Drawing.Point(214, 50);
            this.choseImage.Name = "choseImage";
            this.choseImage.Size = new System.Drawing.Size(26, 21);
            this.choseImage.TabIndex = 5;
            this.choseImage.Text = "...";
            this.choseImage.Click += new System.EventHandler(this.choseImage_Click);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(-40, 70);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 20);
            this.label14.TabIndex = 0;
            this.label14.Text = "Image";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // image
            // 
            this.image.Location = new System.Drawing.Point(54, 50);
            this.image.Name = "image";
            this.image.ReadOnly = true;
            this.image.Size = new System.Drawing.Size(158, 21);
            this.image.TabIndex = 4;
            this.image.TabStop = false;
            this.image.Text = "(none)";
            // 
            // chooseFont
            // 
            this.chooseFont.BackColor = System.Drawing.SystemColors.Control;
            this.chooseFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chooseFont.Location = new System.Drawing.Point(214, 22);
            this.chooseFont.Name = "chooseFont";
            this.chooseFont.Size = new System.Drawing.Size(26, 21);
            this.chooseFont.TabIndex = 2;
            this.chooseFont.Text = "...";
            this.chooseFont.Click += new System.EventHandler(this.chooseFont_Click);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(-32, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 20);
            this.label11.TabIndex = 11;
            this.label11.Text = "Font";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fontStyle
            // 
            this.fontStyle.Location = new System.Drawing.Point(54, 24);
            this.fontStyle.Name = "fontStyle";
            this.fontStyle.ReadOnly = true;
            this.fontStyle.Size = new System.Drawing.Size(158, 21);
            this.fontStyle.TabIndex = 1;
            this.fontStyle.TabStop = false;
            this.fontStyle.Text = "Microsoft Sans Serif, 9pt";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.moveButton);
            this.groupBox2.Controls.Add(this.menuButton);
            this.groupBox2.Controls.Add(this.closeButton);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox2.Location = new System.Drawing.Point(10, 42);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(164, 106);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Buttons";
            // 
            // moveButton
            // 
            this.moveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.moveButton.Location = new System.Drawing.Point(14, 22);
            this.moveButton.Name = "moveButton";
            this.moveButton.Size = new System.Drawing.Size(88, 22);
            this.moveButton.TabIndex = 0;
            this.moveButton.Text = "Move button";
            this.moveButton.CheckedChanged += new System.EventHandler(this.moveButton_CheckedChanged);
            // 
            // menuButton
            // 
            this.menuButton.Checked = true;
            this.menuButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.menuButton.Location = new System.Drawing.Point(14, 45);
            this.menuButton.Name = "menuButton";
            this.menuButton.Size = new System.Drawing.Size(138, 22);
            this.menuButton.TabIndex = 1;
            this.menuButton.Text = "ContextMenu button";
            this.menuButton.CheckedChanged += new System.EventHandler(this.menuButton_CheckedChanged);
            // 
            // closeButton
            // 
            this.closeButton.Checked = true;
            this.closeButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Location = new System.Drawing.Point(14, 68);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(88, 22);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "Close button";
            this.closeButton.CheckedChanged += new System.EventHandler(this.closeButton_CheckedChanged);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(96, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 20);
            this.label10.TabIndex = 1;
            this.label10.Text = "Caption";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // caption
            // 
            this.caption.Location = new System.Drawing.Point(150, 14);
            this.caption.Name = "caption";
            this.caption.TabIndex = 2;
            this.caption.Text = "Bar Sample";
            this.caption.TextChanged += new System.EventHandler(this.caption_TextChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(260, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 22);
            this.label1.TabIndex = 3;
            this.label1.Text = "Border Style";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // borderStyle
            // 
            this.borderStyle.Items.AddRange(new object[] {
            "None",
            "FixedSingle",
            "Fixed3D"});
            this.borderStyle.Location = new System.Drawing.Point(336, 14);
            this.borderStyle.Name = "borderStyle";
            this.borderStyle.Size = new System.Drawing.Size(98, 23);
            this.borderStyle.TabIndex = 4;
            this.borderStyle.Text = "FixedSingle";
            this.borderStyle.SelectedIndexChanged += new System.EventHandler(this.borderStyle_SelectedIndexChanged);
            // 
            // header
            // 
            this.header.Checked = true;
            this.header.CheckState = System.Windows.Forms.CheckState.Checked;
            this.header.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.header.Location = new System.Drawing.Point(24, 14);
            this.header.Name = "header";
            this.header.Size = new System.Drawing.Size(66, 22);
            this.header.TabIndex = 0;
            this.header.Text = "Header";
            this.header.CheckedChanged += new System.EventHandler(this.header_CheckedChanged);
            // 
            // pageBehavior
            // 
            this.pageBehavior.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pageBehavior.Controls.Add(this.groupBox5);
            this.pageBehavior.Controls.Add(this.activeMode);
            this.pageBehavior.Controls.Add(this.label3);
            this.pageBehavior.Controls.Add(this.animation);
            this.pageBehavior.Controls.Add(this.animSpeed);
            this.pageBehavior.Controls.Add(this.labe12);
            this.pageBehavior.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pageBehavior.Location = new System.Drawing.Point(1, 43);
            this.pageBehavior.Name = "pageBehavior";
            this.pageBehavior.Size = new System.Drawing.Size(450, 455);
            this.pageBehavior.StyleFromParent = true;
            this.pageBehavior.TabIndex = 1;
            this.pageBehavior.TableObject = null;
            this.pageBehavior.Text = "Behavior";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.White;
            this.groupBox5.Controls.Add(this.groupBox7);
            this.groupBox5.Controls.Add(this.selGroup);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.groupStyle);
            this.groupBox5.Controls.Add(this.clearGroups);
            this.groupBox5.Controls.Add(this.removeGroup);
            this.groupBox5.Controls.Add(this.addGroup);
            this.groupBox5.Controls.Add(this.styleParent);
            this.groupBox5.Controls.Add(this.groupTransMode);
            this.groupBox5.Controls.Add(this.groupTransparency);
            this.groupBox5.Controls.Add(this.groupTabStrip);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.groupTabMode);
            this.groupBox5.Controls.Add(this.tabsImageIndex);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox5.Location = new System.Drawing.Point(10, 40);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(430, 370);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Groups";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupImageIndex);
            this.groupBox7.Controls.Add(this.label26);
            this.groupBox7.Controls.Add(this.groupCaption);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox7.Location = new System.Drawing.Point(12, 48);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(404, 58);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "General";
            // 
            // groupImageIndex
            // 
            this.groupImageIndex.Location = new System.Drawing.Point(262, 24);
            this.groupImageIndex.MaxLength = 2;
            this.groupImageIndex.Name = "groupImageIndex";
            this.groupImageIndex.Size = new System.Drawing.Size(28, 21);
            this.groupImageIndex.TabIndex = 14;
            this.groupImageIndex.Text = "-1";
            this.groupImageIndex.TextChanged += new System.EventHandler(this.groupImageIndex_TextChanged);
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(170, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(84, 20);
            this.label26.TabIndex = 13;
            this.label26.Text = "Image index";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupCaption
            // 
            this.groupCaption.Location = new System.Drawing.Point(70, 24);
            this.groupCaption.Name = "groupCaption";
            this.groupCaption.Size = new System.Drawing.Size(90, 21);
            this.groupCaption.TabIndex = 1;
            this.groupCaption.Text = "Group";
            this.groupCaption.TextChanged += new System.EventHandler(this.groupCaption_TextChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(12, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 20);
            this.label6.TabIndex = 0;
            this.label6.Text = "Caption";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // selGroup
            // 
            this.selGroup.Location = new System.Drawing.Point(106, 22);
            this.selGroup.Name = "selGroup";
            this.selGroup.Size = new System.Drawing.Size(162, 23);
            this.selGroup.TabIndex = 1;
            this.selGroup.Text = "(none)";
            this.selGroup.SelectedIndexChanged += new System.EventHandler(this.selGroup_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(12, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 22);
            this.label17.TabIndex = 0;
            this.label17.Text = "Selected Group";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupStyle
            // 
            this.groupStyle.Controls.Add(this.groupFillStyle);
            this.groupStyle.Controls.Add(this.label12);
            this.groupStyle.Controls.Add(this.label24);
            this.groupStyle.Controls.Add(this.groupColorScheme);
            this.groupStyle.Controls.Add(this.orientation);
            this.groupStyle.Controls.Add(this.label20);
            this.groupStyle.Controls.Add(this.label21);
            this.groupStyle.Controls.Add(this.label25);
            this.groupStyle.Controls.Add(this.pageSpacing);
            this.groupStyle.Controls.Add(this.pagePadding);
            this.groupStyle.Enabled = false;
            this.groupStyle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupStyle.Location = new System.Drawing.Point(12, 156);
            this.groupStyle.Name = "groupStyle";
            this.groupStyle.Size = new System.Drawing.Size(404, 112);
            this.groupStyle.TabIndex = 6;
            this.groupStyle.TabStop = false;
            this.groupStyle.Text = "Style";
            // 
            // groupFillStyle
            // 
            this.groupFillStyle.Items.AddRange(new object[] {
            "Flat",
            "Vertical",
            "BackwardVertical",
            "Horizontal",
            "BackwardHorizontal",
            "ForwardDiagonal",
            "BackwardDiagonal"});
            this.groupFillStyle.Location = new System.Drawing.Point(98, 20);
            this.groupFillStyle.Name = "groupFillStyle";
            this.groupFillStyle.Size = new System.Drawing.Size(124, 23);
            this.groupFillStyle.TabIndex = 1;
            this.groupFillStyle.Text = "BackwardVertical";
            this.groupFillStyle.SelectedIndexChanged += new System.EventHandler(this.groupFillStyle_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(14, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 22);
            this.label12.TabIndex = 0;
            this.label12.Text = "Fill Style";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(12, 48);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(82, 22);
            this.label24.TabIndex = 2;
            this.label24.Text = "Color scheme";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupColorScheme
            // 
            this.groupColorScheme.Items.AddRange(new object[] {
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
            this.groupColorScheme.Location = new System.Drawing.Point(98, 48);
            this.groupColorScheme.Name = "groupColorScheme";
            this.groupColorScheme.Size = new System.Drawing.Size(108, 23);
            this.groupColorScheme.TabIndex = 3;
            this.groupColorScheme.Text = "Default";
            this.groupColorScheme.SelectedIndexChanged += new System.EventHandler(this.groupColorScheme_SelectedIndexChanged);
            // 
            // orientation
            // 
            this.orientation.Items.AddRange(new object[] {
            "Left",
            "Top",
            "Right",
            "Bottom"});
            this.orientation.Location = new System.Drawing.Point(98, 76);
            this.orientation.Name = "orientation";
            this.orientation.Size = new System.Drawing.Size(88, 23);
            this.orientation.TabIndex = 1;
            this.orientation.Text = "Top";
            this.orientation.SelectedIndexChanged += new System.EventHandler(this.orientation_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(254, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(84, 20);
            this.label20.TabIndex = 2;
            this.label20.Text = "Page padding";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(254, 48);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(84, 20);
            this.label21.TabIndex = 4;
            this.label21.Text = "Page spacing";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(22, 76);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 22);
            this.label25.TabIndex = 0;
            this.label25.Text = "Orientation";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pageSpacing
            // 
            this.pageSpacing.Location = new System.Drawing.Point(344, 48);
            this.pageSpacing.MaxLength = 3;
            this.pageSpacing.Name = "pageSpacing";
            this.pageSpacing.Size = new System.Drawing.Size(42, 21);
            this.pageSpacing.TabIndex = 5;
            this.pageSpacing.Text = "2";
            this.pageSpacing.TextChanged += new System.EventHandler(this.pageSpacing_TextChanged);
            // 
            // pagePadding
            // 
            this.pagePadding.Location = new System.Drawing.Point(344, 22);
            this.pagePadding.MaxLength = 3;
            this.pagePadding.Name = "pagePadding";
            this.pagePadding.Size = new System.Drawing.Size(42, 21);
            this.pagePadding.TabIndex = 3;
            this.pagePadding.Text = "3";
            this.pagePadding.TextChanged += new System.EventHandler(this.pagePadding_TextChanged);
            // 
            // clearGroups
            // 
            this.clearGroups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clearGroups.Location = new System.Drawing.Point(322, 332);
            this.clearGroups.Name = "clearGroups";
            this.clearGroups.Size = new System.Drawing.Size(70, 26);
            this.clearGroups.TabIndex = 10;
            this.clearGroups.Text = "Clear All";
            this.clearGroups.Click += new System.EventHandler(this.clearGroups_Click);
            // 
            // removeGroup
            // 
            this.removeGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.removeGroup.Location = new System.Drawing.Point(242, 332);
            this.removeGroup.Name = "removeGroup";
            this.removeGroup.Size = new System.Drawing.Size(70, 26);
            this.removeGroup.TabIndex = 9;
            this.removeGroup.Text = "Remove";
            this.removeGroup.Click += new System.EventHandler(this.removeGroup_Click);
            // 
            // addGroup
            // 
            this.addGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addGroup.Location = new System.Drawing.Point(162, 332);
            this.addGroup.Name = "addGroup";
            this.addGroup.Size = new System.Drawing.Size(70, 26);
            this.addGroup.TabIndex = 8;
            this.addGroup.Text = "Add";
            this.addGroup.Click += new System.EventHandler(this.addGroup_Click);
            // 
            // styleParent
            // 
            this.styleParent.Checked = true;
            this.styleParent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.styleParent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.styleParent.Location = new System.Drawing.Point(28, 122);
            this.styleParent.Name = "styleParent";
            this.styleParent.Size = new System.Drawing.Size(118, 22);
            this.styleParent.TabIndex = 3;
            this.styleParent.Text = "Style from parent";
            this.styleParent.CheckedChanged += new System.EventHandler(this.styleParent_CheckedChanged);
            // 
            // groupTransMode
            // 
            this.groupTransMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupTransMode.Location = new System.Drawing.Point(154, 124);
            this.groupTransMode.Name = "groupTransMode";
            this.groupTransMode.Size = new System.Drawing.Size(120, 22);
            this.groupTransMode.TabIndex = 4;
            this.groupTransMode.Text = "TransparentMode";
            this.groupTransMode.CheckedChanged += new System.EventHandler(this.groupTransMode_CheckedChanged);
            // 
            // groupTransparency
            // 
            this.groupTransparency.BackColor = System.Drawing.Color.White;
            this.groupTransparency.Enabled = false;
            this.groupTransparency.LargeChange = 10;
            this.groupTransparency.Location = new System.Drawing.Point(278, 124);
            this.groupTransparency.Maximum = 100;
            this.groupTransparency.Name = "groupTransparency";
            this.groupTransparency.Size = new System.Drawing.Size(130, 45);
            this.groupTransparency.TabIndex = 5;
            this.groupTransparency.TickStyle = System.Windows.Forms.TickStyle.None;
            this.groupTransparency.Scroll += new System.EventHandler(this.groupTransparency_Scroll);
            // 
            // groupTabStrip
            // 
            this.groupTabStrip.Checked = true;
            this.groupTabStrip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.groupTabStrip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupTabStrip.Location = new System.Drawing.Point(16, 284);
            this.groupTabStrip.Name = "groupTabStrip";
            this.groupTabStrip.Size = new System.Drawing.Size(74, 22);
            this.groupTabStrip.TabIndex = 6;
            this.groupTabStrip.Text = "Tab Strip";
            this.groupTabStrip.CheckedChanged += new System.EventHandler(this.groupTabStrip_CheckedChanged);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(92, 284);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(76, 22);
            this.label19.TabIndex = 7;
            this.label19.Text = "Tabs Display";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupTabMode
            // 
            this.groupTabMode.Items.AddRange(new object[] {
            "AutoSized",
            "Compressed",
            "Justified"});
            this.groupTabMode.Location = new System.Drawing.Point(174, 284);
            this.groupTabMode.Name = "groupTabMode";
            this.groupTabMode.Size = new System.Drawing.Size(94, 23);
            this.groupTabMode.TabIndex = 8;
            this.groupTabMode.Text = "AutoSized";
            this.groupTabMode.SelectedIndexChanged += new System.EventHandler(this.groupTabMode_SelectedIndexChanged);
            // 
            // tabsImageIndex
            // 
            this.tabsImageIndex.Location = new System.Drawing.Point(388, 284);
            this.tabsImageIndex.MaxLength = 2;
            this.tabsImageIndex.Name = "tabsImageIndex";
            this.tabsImageIndex.Size = new System.Drawing.Size(28, 21);
            this.tabsImageIndex.TabIndex = 10;
            this.tabsImageIndex.Text = "-1";
            this.tabsImageIndex.TextChanged += new System.EventHandler(this.tabsImageIndex_TextChanged);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(272, 284);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(106, 20);
            this.label18.TabIndex = 9;
            this.label18.Text = "Page Image index";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // activeMode
            // 
            this.activeMode.Items.AddRange(new object[] {
            "Single",
            "Multiple"});
            this.activeMode.Location = new System.Drawing.Point(334, 12);
            this.activeMode.Name = "activeMode";
            this.activeMode.Size = new System.Drawing.Size(104, 23);
            this.activeMode.TabIndex = 7;
            this.activeMode.Text = "Single";
            this.activeMode.Visible = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(254, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 22);
            this.label3.TabIndex = 6;
            this.label3.Text = "Active mode";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Visible = false;
            // 
            // animation
            // 
            this.animation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.animation.Location = new System.Drawing.Point(12, 12);
            this.animation.Name = "animation";
            this.animation.Size = new System.Drawing.Size(88, 22);
            this.animation.TabIndex = 3;
            this.animation.Text = "Animation";
            this.animation.CheckedChanged += new System.EventHandler(this.animation_CheckedChanged);
            // 
            // animSpeed
            // 
            this.animSpeed.Enabled = false;
            this.animSpeed.Items.AddRange(new object[] {
            "Slow",
            "Normal",
            "Fast"});
            this.animSpeed.Location = new System.Drawing.Point(144, 12);
            this.animSpeed.Name = "animSpeed";
            this.animSpeed.Size = new System.Drawing.Size(96, 23);
            this.animSpeed.TabIndex = 5;
            this.animSpeed.Text = "Normal";
            this.animSpeed.SelectedIndexChanged += new System.EventHandler(this.animSpeed_SelectedIndexChanged);
            // 
            // labe12
            // 
            this.labe12.BackColor = System.Drawing.Color.Transparent;
            this.labe12.Location = new System.Drawing.Point(98, 12);
            this.labe12.Name = "labe12";
            this.labe12.Size = new System.Drawing.Size(40, 22);
            this.labe12.TabIndex = 4;
            this.labe12.Text = "Speed";
            this.labe12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // group2
            // 
            this.group2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.group2.Controls.Add(this.page1);
            this.group2.Controls.Add(this.page2);
            this.group2.Cursor = System.Windows.Forms.Cursors.Default;
            this.group2.ImageList = this.imageList1;
            this.group2.Location = new System.Drawing.Point(2, 46);
            this.group2.Name = "group2";
            this.group2.Pages.AddRange(new LidorSystems.Collector.Page[] {
            this.page1,
            this.page2});
            this.group2.SelectedPage = this.page1;
            this.group2.Size = new System.Drawing.Size(220, 478);
            this.group2.StyleFromParent = true;
            this.group2.TabIndex = 1;
            this.group2.Text = "group2";
            this.group2.GroupExpanding += new LidorSystems.Collector.CancelableCollectorEventHandler(this.group_GroupExpanding);
            this.group2.GroupExpanded += new LidorSystems.Collector.CollectorEventHandler(this.group_GroupExpanded);
            this.group2.GroupCollapsed += new LidorSystems.Collector.CollectorEventHandler(this.group_GroupCollapsed);
            this.group2.GroupCollapsing += new LidorSystems.Collector.CancelableCollectorEventHandler(this.group_GroupCollapsing);
            // 
            // page1
            // 
            this.page1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.page1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.page1.Location = new System.Drawing.Point(1, 43);
            this.page1.Name = "page1";
            this.page1.Size = new System.Drawing.Size(218, 434);
            this.page1.StyleFromParent = true;
            this.page1.TabIndex = 0;
            this.page1.TableObject = null;
            this.page1.Text = "page1";
            // 
            // page2
            // 
            this.page2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.page2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.page2.Location = new System.Drawing.Point(1, 43);
            this.page2.Name = "page2";
            this.page2.Size = new System.Drawing.Size(218, 434);
            this.page2.StyleFromParent = true;
            this.page2.TabIndex = 1;
            this.page2.TableObject = null;
            this.page2.Text = "page2";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // group1
            // 
            this.group1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.group1.Controls.Add(this.page3);
            this.group1.Cursor = System.Windows.Forms.Cursors.Default;
            this.group1.DockStyle = System.Windows.Forms.DockStyle.Top;
            this.group1.Expanded = false;
            this.group1.ImageList = this.imageList1;
            this.group1.Location = new System.Drawing.Point(2, 23);
            this.group1.Name = "group1";
            this.group1.Pages.AddRange(new LidorSystems.Collector.Page[] {
            this.page3});
            this.group1.SelectedPage = this.page3;
            this.group1.Size = new System.Drawing.Size(220, 21);
            this.group1.StyleFromParent = true;
            this.group1.TabIndex = 0;
            this.group1.Text = "group1";
            this.group1.GroupExpanding += new LidorSystems.Collector.CancelableCollectorEventHandler(this.group_GroupExpanding);
            this.group1.GroupExpanded += new LidorSystems.Collector.CollectorEventHandler(this.group_GroupExpanded);
            this.group1.GroupCollapsed += new LidorSystems.Collector.CollectorEventHandler(this.group_GroupCollapsed);
            this.group1.GroupCollapsing += new LidorSystems.Collector.CancelableCollectorEventHandler(this.group_GroupCollapsing);
            // 
            // page3
            // 
            this.page3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.page3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.page3.Location = new System.Drawing.Point(1, 43);
            this.page3.Name = "page3";
            this.page3.Size = new System.Drawing.Size(218, 434);
            this.page3.StyleFromParent = true;
            this.page3.TabIndex = 0;
            this.page3.TableObject = null;
            this.page3.Text = "page3";
            // 
            // bar2
            // 
            this.bar2.Controls.Add(this.groupFeatures);
            this.bar2.Controls.Add(this.groupEvents);
            this.bar2.Cursor = System.Windows.Forms.Cursors.Default;
            this.bar2.Groups.AddRange(new LidorSystems.Collector.Group[] {
            this.groupFeatures,
            this.groupEvents});
            this.bar2.Header = false;
            this.bar2.Location = new System.Drawing.Point(241, 8);
            this.bar2.Name = "bar2";
            layer3.Bounds = new System.Drawing.Rectangle(2, 2, 452, 522);
            layer1.Bounds = new System.Drawing.Rectangle(2, 2, 452, 257);
            layer1.Group = this.groupEvents;
            layer3.LeftLayer = layer1;
            layer2.Bounds = new System.Drawing.Rectangle(2, 263, 452, 261);
            layer2.Group = this.groupFeatures;
            layer3.RightLayer = layer2;
            layer3.SpliterType = LidorSystems.Collector.SpliterType.Horizontal;
            layer3.SplitRectangle = new System.Drawing.Rectangle(2, 259, 452, 4);
            this.bar2.RootLayer = layer3;
            this.bar2.SelectedGroup = this.groupFeatures;
            this.bar2.Size = new System.Drawing.Size(456, 526);
            groupStyle1.CloseButton = false;
            groupStyle1.ContextMenuButton = false;
            barStyle1.GroupStyle = groupStyle1;
            this.bar2.Style = barStyle1;
            this.bar2.TabIndex = 3;
            this.bar2.Text = "bar2";
            // 
            // barSample
            // 
            this.barSample.Controls.Add(this.group1);
            this.barSample.Controls.Add(this.group2);
            this.barSample.Cursor = System.Windows.Forms.Cursors.Default;
            this.barSample.Groups.AddRange(new LidorSystems.Collector.Group[] {
            this.group1,
            this.group2});
            this.barSample.ImageList = this.imageList1;
            this.barSample.Location = new System.Drawing.Point(7, 8);
            this.barSample.Name = "barSample";
            layer6.Bounds = new System.Drawing.Rectangle(2, 23, 220, 501);
            layer4.Bounds = new System.Drawing.Rectangle(2, 23, 220, 256);
            layer4.Group = this.group2;
            layer6.LeftLayer = layer4;
            layer5.Bounds = new System.Drawing.Rectangle(2, 283, 220, 241);
            layer5.Group = this.group1;
            layer6.RightLayer = layer5;
            layer6.SpliterType = LidorSystems.Collector.SpliterType.Horizontal;
            layer6.SplitRectangle = new System.Drawing.Rectangle(2, 279, 220, 4);
            this.barSample.RootLayer = layer6;
            this.barSample.SelectedGroup = this.group2;
            this.barSample.Size = new System.Drawing.Size(224, 526);
            this.barSample.TabIndex = 2;
            this.barSample.Text = "Bar Sample";
            this.barSample.BarClosed += new LidorSystems.Collector.CollectorEventHandler(this.barSample_BarClosed);
            this.barSample.ContextMenuButtonClick += new LidorSystems.Collector.CollectorEventHandler(this.barSample_ContextMenuButtonClick);
            this.barSample.GroupDragging += new LidorSystems.Collector.CancelableCollectorEventHandler(this.barSample_GroupDragging);
            this.barSample.GroupAdding += new LidorSystems.Collector.CancelableCollectorEventHandler(this.barSample_GroupAdding);
            this.barSample.SelectedGroupChanged += new LidorSystems.Collector.CollectorEventHandler(this.barSample_SelectedGroupChanged);
            this.barSample.GroupDropped += new LidorSystems.Collector.CollectorDropEventHandler(this.barSample_GroupDropped);
            this.barSample.GroupDragOver += new LidorSystems.Collector.CollectorDragEventHandler(this.barSample_GroupDragOver);
            this.barSample.GroupClosed += new LidorSystems.Collector.CollectorEventHandler(this.barSample_GroupClosed);
            this.barSample.GroupRemoved += new LidorSystems.Collector.CollectorEventHandler(this.barSample_GroupRemoved);
            this.barSample.GroupRemoving += new LidorSystems.Collector.CancelableCollectorEventHandler(this.barSample_GroupRemoving);
            this.barSample.GroupAdded += new LidorSystems.Collector.CollectorEventHandler(this.barSample_GroupAdded);
            this.barSample.BarClosing += new LidorSystems.Collector.CancelableCollectorEventHandler(this.barSample_BarClosing);
            this.barSample.GroupClosing += new LidorSystems.Collector.CancelableCollectorEventHandler(this.barSample_GroupClosing);
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(704, 542);
            this.Controls.Add(this.bar2);
            this.Controls.Add(this.barSample);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bar Features";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupEvents)).EndInit();
            this.groupEvents.ResumeLayout(false);
            this.pageEvents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupFeatures)).EndInit();
            this.groupFeatures.ResumeLayout(false);
            this.pageAppearance.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.transparency)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.pageBehavior.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupStyle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupTransparency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.group2)).EndInit();
            this.group2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.group1)).EndInit();
            this.group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.bar2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barSample)).EndInit();
            this.barSample.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the message loop until the form closes. The STA thread marked above is what
			// FontDialog and OpenFileDialog need.
			Application.Run(new Form1());
		}

		private void clearList_Click(object sender, System.EventArgs e)
		{
			// Removes every log row. The bar's state is untouched.
			eventList.Items.Clear();
		}

		private void barSample_ContextMenuButtonClick(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			// Stays empty when the clicked object is neither a Bar nor a Group.
			string name = "";
			if (ce.CollectorObject is Bar)
			{
				name = ((Bar)ce.CollectorObject).Text;
			}
			else if (ce.CollectorObject is Group)
			{
				name = ((Group)ce.CollectorObject).Text;
			}

			// The integer argument is the item's image index, filled here with the current row
			// count. The drag columns stay empty because this event carries no position.
			eventList.Items.Add( new ListViewItem(new string[] {"ContextMenuButtonClick", 
																   name,
																   "",
																   ""
															   }, eventList.Items.Count));
		}

		/// <summary>
		/// Handles closing for the bar itself and for groups, telling them apart by the runtime
		/// type of CollectorObject.
		/// </summary>
		private void barSample_BarClosing(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			if (ce.CollectorObject is Bar)
			{
				eventList.Items.Add( new ListViewItem(new string[] {"BarClosing", 
																		((Bar)ce.CollectorObject).Text,
																		"",
																		""
																	}, eventList.Items.Count));
				// Cancelling keeps barSample open, so the bar close button only produces a log
				// row.
				ce.Cancel = true;
			}
			else if (ce.CollectorObject is Group)
			{
				// A group object is logged as GroupClosing and is not cancelled, so the group
				// close goes ahead.
				eventList.Items.Add( new ListViewItem(new string[] {"GroupClosing", 
																	   ((Group)ce.CollectorObject).Text,
																	   "",
																	   ""
																   }, eventList.Items.Count));
			}
		}

		/// <summary>
		/// Logs BarClosed for a bar object and GroupClosed for a group object. Because BarClosing
		/// cancels bar closes, the bar branch only runs if the library raises this event for a
		/// cancelled close.
		/// </summary>
		private void barSample_BarClosed(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			if (ce.CollectorObject is Bar)
			{
				eventList.Items.Add( new ListViewItem(new string[] {"BarClosed", 
																	   ((Bar)ce.CollectorObject).Text,
																	   "",
																	   ""
																   }, eventList.Items.Count));
			}
			else if (ce.CollectorObject is Group)
			{
				eventList.Items.Add( new ListViewItem(new string[] {"GroupClosed", 
																	   ((Group)ce.CollectorObject).Text,
																	   "",
																	   ""
																   }, eventList.Items.Count));
			}
		}

		/// <summary>
		/// The cast expects the event object to be a Group; an object of any other type would raise
		/// InvalidCastException. The same holds for every group handler below.
		/// </summary>
		private void barSample_GroupAdding(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			eventList.Items.Add( new ListViewItem(new string[] {"GroupAdding", 
																   ((Group)ce.CollectorObject).Text,
																   "",
																   ""
															   }, eventList.Items.Count)); 
		}

		/// <summary>
		/// Logs after the group has joined barSample.Groups, for example after addGroup_Click.
		/// </summary>
		private void barSample_GroupAdded(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add( new ListViewItem(new string[] {"GroupAdded", 
																   ((Group)ce.CollectorObject).Text,
																   "",
																   ""
															   }, eventList.Items.Count)); 
		}

		/// <summary>
		/// Logged before removal, from removeGroup_Click or clearGroups_Click if the library raises
		/// it for those calls.
		/// </summary>
		private void barSample_GroupRemoving(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			eventList.Items.Add( new ListViewItem(new string[] {"GroupRemoving", 
																   ((Group)ce.CollectorObject).Text,
																   "",
																   ""
															   }, eventList.Items.Count)); 
		}

		/// <summary>
		/// Logs the removed group's Text, which is still readable after removal.
		/// </summary>
		private void barSample_GroupRemoved(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add( new ListViewItem(new string[] {"GroupRemoved", 
																   ((Group)ce.CollectorObject).Text,
																   "",
																   ""
															   }, eventList.Items.Count)); 
		}

		/// <summary>
		/// Logs the group's Text without setting Cancel, so the group close continues.
		/// </summary>
		private void barSample_GroupClosing(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			eventList.Items.Add( new ListViewItem(new string[] {"GroupClosing", 
																   ((Group)ce.CollectorObject).Text,
																   "",
																   ""
															   }, eventList.Items.Count));
		}

		/// <summary>
		/// Written after the group's close has completed.
		/// </summary>
		private void barSample_GroupClosed(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add( new ListViewItem(new string[] {"GroupClosed", 
																   ((Group)ce.CollectorObject).Text,
																   "",
																   ""
															   }, eventList.Items.Count));
		}

		/// <summary>
		/// Logs the new selection and keeps selGroup in step when the user picks a group on the bar
		/// itself.
		/// </summary>
		private void barSample_SelectedGroupChanged(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			string name = "";
			// A null selection logs an empty name and leaves selGroup as it was.
			if (barSample.SelectedGroup != null)
			{
				name = barSample.SelectedGroup.Text;
				// Raises selGroup_SelectedIndexChanged when the item changes, which reselects the
				// same group and runs UpdateParams to refresh the Behavior page.
				selGroup.SelectedItem = barSample.SelectedGroup.Text;
			}
			eventList.Items.Add( new ListViewItem(new string[] {"SelectedGroupChanged", 
																   name,
																   "",
																   ""
															   }, eventList.Items.Count)); 
		}

		/// <summary>
		/// Logs the start of a group drag. Cancel is left unset, so the drag proceeds.
		/// </summary>
		private void barSample_GroupDragging(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			eventList.Items.Add( new ListViewItem(new string[] {"GroupDragging", 
																   ((Group)ce.CollectorObject).Text,
																   "",
																   ""
															   }, eventList.Items.Count)); 
		}

		private void barSample_GroupDragOver(object sender, LidorSystems.Collector.CollectorDragEventArgs de)
		{
			// Point.ToString gives text such as {X=40,Y=120}, and AllowDrop prints as True or
			// False. One row is added for every drag-over notification, so a long drag fills the
			// log quickly.
			eventList.Items.Add( new ListViewItem(new string[] {"GroupDragOver", 
																   ((Group)de.CollectorObject).Text,
																   new Point(de.X, de.Y).ToString(),
																   de.AllowDrop.ToString()
															   }, eventList.Items.Count)); 
		}

		/// <summary>
		/// Logs the dropped group's Text only, leaving the drag columns empty.
		/// </summary>
		private void barSample_GroupDropped(object sender, LidorSystems.Collector.CollectorDropEventArgs de)
		{
			eventList.Items.Add( new ListViewItem(new string[] {"GroupDropped", 
																   ((Group)de.CollectorObject).Text,
																   "",
																   ""
															   }, eventList.Items.Count)); 
		}

		/// <summary>
		/// Shared by group1, group2 and every group added by addGroup_Click. removeGroup_Click
		/// detaches it again.
		/// </summary>
		private void group_GroupCollapsing(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			eventList.Items.Add( new ListViewItem(new string[] {"GroupCollapsing", 
																   ((Group)ce.CollectorObject).Text,
																   "",
																   ""
															   }, eventList.Items.Count));
		}

		/// <summary>
		/// Written after the group has collapsed.
		/// </summary>
		private void group_GroupCollapsed(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add( new ListViewItem(new string[] {"GroupCollapsed", 
																   ((Group)ce.CollectorObject).Text,
																   "",
																   ""
															   }, eventList.Items.Count));
		}

		/// <summary>
		/// Cancel is left unset, so the expansion goes ahead.
		/// </summary>
		private void group_GroupExpanding(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			eventList.Items.Add( new ListViewItem(new string[] {"GroupExpanding", 
																   ((Group)ce.CollectorObject).Text,
																   "",
																   ""
															   }, eventList.Items.Count));
		}

		/// <summary>
		/// Written after the group has expanded.
		/// </summary>
		private void group_GroupExpanded(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add( new ListViewItem(new string[] {"GroupExpanded", 
																   ((Group)ce.CollectorObject).Text,
																   "",
																   ""
															   }, eventList.Items.Count));
		}

		private void header_CheckedChanged(object sender, System.EventArgs e)
		{
			// Shows or hides barSample's caption header.
			barSample.Header = header.Checked;
		}

		private void caption_TextChanged(object sender, System.EventArgs e)
		{
			// Fires on every keystroke, so barSample's caption follows the box live.
			barSample.Text = caption.Text;
		}

		private void borderStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Any text other than FixedSingle or Fixed3D, including None, falls to the default and
			// gives no border.
			switch (borderStyle.SelectedItem.ToString())
			{
				case "FixedSingle":
					barSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					break;
				case "Fixed3D":
					barSample.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
					break;
				default:
					barSample.BorderStyle = System.Windows.Forms.BorderStyle.None;
					break;
			}
		}

		private void moveButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// Refuses the option: the box is shown and then unchecked.
			if (moveButton.Checked)
			{
				MessageBox.Show(this, "MoveButton is only allowed when Header property is set to TRUE and when control is docked.",
								barSample.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				// Unchecking raises this handler again. The Checked test is then false, so nothing
				// more happens.
				moveButton.Checked = false;
			}
		}

		private void menuButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// Style can be null, in which case the checkbox has no effect.
			if (barSample.Style != null)
				barSample.Style.ContextMenuButton = menuButton.Checked;
		}

		private void closeButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (barSample.Style != null)
				barSample.Style.CloseButton = closeButton.Checked;
		}

		private void chooseFont_Click(object sender, System.EventArgs e)
		{
			// Nothing happens without a Style, because the font lives on it.
			if (barSample.Style != null)
			{
				FontDialog dlg = new FontDialog();
				dlg.Font = barSample.Style.Font;
				// Every result except Cancel applies the font.
				if (dlg.ShowDialog() != DialogResult.Cancel)
				{
					barSample.Style.Font = dlg.Font;
					// Builds the read-only summary from name and point size, so a 12-point choice
					// ends with ", 12pt".
					fontStyle.Text = dlg.Font.Name + ", " + dlg.Font.SizeInPoints.ToString() + "pt";
				}
			}		
		}

		private void choseImage_Click(object sender, System.EventArgs e)
		{
			Stream imageStream;
			// The filter offers one entry covering bmp, gif, jpg, jpeg, ico and png files.
			// RestoreDirectory resets the working directory after the dialog closes.
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.InitialDirectory = "c:\\" ;
			dlg.Filter = "All image files (*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png" ;
			dlg.FilterIndex = 0 ;
			dlg.RestoreDirectory = true ;
			// Only OK proceeds. Cancelling leaves the image and its text box unchanged.
			if(dlg.ShowDialog() == DialogResult.OK)
			{
				if((imageStream = dlg.OpenFile()) != null)
				{
					// Decodes the chosen file into barSample.Image and shows the path in the
					// read-only box.
					barSample.Image = Image.FromStream(imageStream);
					image.Text = dlg.FileName;
					imageStream.Close();
				}
			}
		}

		private void visualStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Maps display text to VisualStyle. The two Visual Studio entries become VS2003 and
			// VS2005, and unknown text gives Default.
			switch(visualStyle.SelectedItem.ToString())
			{
				case "Classic":
					barSample.VisualStyle = VisualStyle.Classic;
					break;
				case "Office2003":
					barSample.VisualStyle = VisualStyle.Office2003;
					break;
				case "Visual Studio 2003":
					barSample.VisualStyle = VisualStyle.VS2003;
					break;
				case "Visual Studio 2005":
					barSample.VisualStyle = VisualStyle.VS2005;
					break;
				default:
					barSample.VisualStyle = VisualStyle.Default;
					break;
			}
		}

		private void themeAware_CheckedChanged(object sender, System.EventArgs e)
		{
			// Copies the checkbox state to UseTheme.
			barSample.UseTheme = themeAware.Checked;
		}

		private void fillStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Needs a bar Style. Without one the choice is ignored.
			if (barSample.Style != null)
			{
				// Maps the combo text to FillStyle, with unknown text giving Flat. The same value
				// is then written into every nested style object that exists.
				FillStyle style = FillStyle.Flat;
				switch (fillStyle.SelectedItem.ToString())
				{
					case "Vertical":
						style = FillStyle.Vertical;
						break;
					case "BackwardVertical":
						style = FillStyle.BackwardVertical;
						break;
					case "Horizontal":
						style = FillStyle.Horizontal;
						break;
					case "BackwardHorizontal":
						style = FillStyle.BackwardHorizontal;
						break;
					case "ForwardDiagonal":
						style = FillStyle.ForwardDiagonal;
						break;
					case "BackwardDiagonal":
						style = FillStyle.BackwardDiagonal;
						break;
					default:
						style = FillStyle.Flat;
						break;
				}
				// set properties directly
				if (barSample.Style.BackgroundStyle != null)
					barSample.Style.BackgroundStyle.FillStyle = style;

				// The header has normal, hover and selected states. Each state's background and
				// its button's normal and hover looks get the fill, and every level is
				// null-checked before use.
				if (barSample.Style.HeaderStyle != null)
				{
					if (barSample.Style.HeaderStyle.NormalStyle != null &&
						barSample.Style.HeaderStyle.NormalStyle.BackgroundStyle != null)
					{
						barSample.Style.HeaderStyle.NormalStyle.BackgroundStyle.FillStyle = style;
						if (barSample.Style.HeaderStyle.NormalStyle.ButtonStyle != null)
						{
							if (barSample.Style.HeaderStyle.NormalStyle.ButtonStyle.NormalStyle != null)
								barSample.Style.HeaderStyle.NormalStyle.ButtonStyle.NormalStyle.FillStyle = style;
							if (barSample.Style.HeaderStyle.NormalStyle.ButtonStyle.HoverStyle != null)
								barSample.Style.HeaderStyle.NormalStyle.ButtonStyle.HoverStyle.FillStyle = style;
						}
					}
					if (barSample.Style.HeaderStyle.HoverStyle != null &&
						barSample.Style.HeaderStyle.HoverStyle.BackgroundStyle != null)
					{
						barSample.Style.HeaderStyle.HoverStyle.BackgroundStyle.FillStyle = style;
						if (barSample.Style.HeaderStyle.HoverStyle.ButtonStyle != null)
						{
							if (barSample.Style.HeaderStyle.HoverStyle.ButtonStyle.NormalStyle != null)
								barSample.Style.HeaderStyle.HoverStyle.ButtonStyle.NormalStyle.FillStyle = style;
							if (barSample.Style.HeaderStyle.HoverStyle.ButtonStyle.HoverStyle != null)
								barSample.Style.HeaderStyle.HoverStyle.ButtonStyle.HoverStyle.FillStyle = style;
						}
					}
					if (barSample.Style.HeaderStyle.SelectedStyle != null &&
						barSample.Style.HeaderStyle.SelectedStyle.BackgroundStyle != null)
					{
						barSample.Style.HeaderStyle.SelectedStyle.BackgroundStyle.FillStyle = style;
						if (barSample.Style.HeaderStyle.SelectedStyle.ButtonStyle != null)
						{
							if (barSample.Style.HeaderStyle.SelectedStyle.ButtonStyle.NormalStyle != null)
								barSample.Style.HeaderStyle.SelectedStyle.ButtonStyle.NormalStyle.FillStyle = style;
							if (barSample.Style.HeaderStyle.SelectedStyle.ButtonStyle.HoverStyle != null)
								barSample.Style.HeaderStyle.SelectedStyle.ButtonStyle.HoverStyle.FillStyle = style;
						}
					}
				}

				// The bar's tab strip buttons get the fill in their normal, hover and disabled
				// looks.
				if (barSample.Style.TabStripButtonStyle != null)
				{
					if (barSample.Style.TabStripButtonStyle.NormalStyle != null)
						barSample.Style.TabStripButtonStyle.NormalStyle.FillStyle = style;
					if (barSample.Style.TabStripButtonStyle.HoverStyle != null)
						barSample.Style.TabStripButtonStyle.HoverStyle.FillStyle = style;
					if (barSample.Style.TabStripButtonStyle.DisabledStyle != null)
						barSample.Style.TabStripButtonStyle.DisabledStyle.FillStyle = style;
				}

				// Group-level styles change only while a group is selected. With no group, only
				// bar-level parts take the new fill.
				if (barSample.SelectedGroup != null && barSample.Style.GroupStyle != null)
				{
					// Group
					if (barSample.Style.GroupStyle.BackgroundStyle != null)
						barSample.Style.GroupStyle.BackgroundStyle.FillStyle = style;

					// Repeats the header pattern for the group style: three states, each with a
					// background and two button looks.
					if (barSample.Style.GroupStyle.HeaderStyle != null)
					{
						if (barSample.Style.GroupStyle.HeaderStyle.NormalStyle != null &&
							barSample.Style.GroupStyle.HeaderStyle.NormalStyle.BackgroundStyle != null)
						{
							barSample.Style.GroupStyle.HeaderStyle.NormalStyle.BackgroundStyle.FillStyle = style;
							if (barSample.Style.GroupStyle.HeaderStyle.NormalStyle.ButtonStyle != null)
							{
								if (barSample.Style.GroupStyle.HeaderStyle.NormalStyle.ButtonStyle.NormalStyle != null)
									barSample.Style.GroupStyle.HeaderStyle.NormalStyle.ButtonStyle.NormalStyle.FillStyle = style;
								if (barSample.Style.GroupStyle.HeaderStyle.NormalStyle.ButtonStyle.HoverStyle != null)
									barSample.Style.GroupStyle.HeaderStyle.NormalStyle.ButtonStyle.HoverStyle.FillStyle = style;
							}
						}
						if (barSample.Style.GroupStyle.HeaderStyle.HoverStyle != null &&
							barSample.Style.GroupStyle.HeaderStyle.HoverStyle.BackgroundStyle != null)
						{
							barSample.Style.GroupStyle.HeaderStyle.HoverStyle.BackgroundStyle.FillStyle = style;
							if (barSample.Style.GroupStyle.HeaderStyle.HoverStyle.ButtonStyle != null)
							{
								if (barSample.Style.GroupStyle.HeaderStyle.HoverStyle.ButtonStyle.NormalStyle != null)
									barSample.Style.GroupStyle.HeaderStyle.HoverStyle.ButtonStyle.NormalStyle.FillStyle = style;
								if (barSample.Style.GroupStyle.HeaderStyle.HoverStyle.ButtonStyle.HoverStyle != null)
									barSample.Style.GroupStyle.HeaderStyle.HoverStyle.ButtonStyle.HoverStyle.FillStyle = style;
							}
						}
						if (barSample.Style.GroupStyle.HeaderStyle.SelectedStyle != null &&
							barSample.Style.GroupStyle.HeaderStyle.SelectedStyle.BackgroundStyle != null)
						{
							barSample.Style.GroupStyle.HeaderStyle.SelectedStyle.BackgroundStyle.FillStyle = style;
							if (barSample.Style.GroupStyle.HeaderStyle.SelectedStyle.ButtonStyle != null)
							{
								if (barSample.Style.GroupStyle.HeaderStyle.SelectedStyle.ButtonStyle.NormalStyle != null)
									barSample.Style.GroupStyle.HeaderStyle.SelectedStyle.ButtonStyle.NormalStyle.FillStyle = style;
								if (barSample.Style.GroupStyle.HeaderStyle.SelectedStyle.ButtonStyle.HoverStyle != null)
									barSample.Style.GroupStyle.HeaderStyle.SelectedStyle.ButtonStyle.HoverStyle.FillStyle = style;
							}
						}
					}
					// Group tabs get the fill in their normal, hover, selected and disabled looks.
					if (barSample.Style.GroupStyle.TabStyle != null)
					{
						if (barSample.Style.GroupStyle.TabStyle.NormalStyle != null)
							barSample.Style.GroupStyle.TabStyle.NormalStyle.FillStyle = style;
						if (barSample.Style.GroupStyle.TabStyle.HoverStyle != null)
							barSample.Style.GroupStyle.TabStyle.HoverStyle.FillStyle = style;
						if (barSample.Style.GroupStyle.TabStyle.SelectedStyle != null)
							barSample.Style.GroupStyle.TabStyle.SelectedStyle.FillStyle = style;
						if (barSample.Style.GroupStyle.TabStyle.DisabledStyle != null)
							barSample.Style.GroupStyle.TabStyle.DisabledStyle.FillStyle = style;
					}
					// The group's tab strip buttons get the fill in the same three states as the
					// bar's.
					if (barSample.Style.GroupStyle.TabStripButtonStyle != null)
					{
						if (barSample.Style.GroupStyle.TabStripButtonStyle.NormalStyle != null)
							barSample.Style.GroupStyle.TabStripButtonStyle.NormalStyle.FillStyle = style;
						if (barSample.Style.GroupStyle.TabStripButtonStyle.HoverStyle != null)
							barSample.Style.GroupStyle.TabStripButtonStyle.HoverStyle.FillStyle = style;
						if (barSample.Style.GroupStyle.TabStripButtonStyle.DisabledStyle != null)
							barSample.Style.GroupStyle.TabStripButtonStyle.DisabledStyle.FillStyle = style;
					}

					// Page
					if (barSample.SelectedGroup.SelectedPage != null && barSample.Style.GroupStyle.PageStyle != null)
					{
						// The page background and page tabs change only when the selected group
						// has a selected page.
						if (barSample.Style.GroupStyle.PageStyle.BackgroundStyle != null)
							barSample.Style.GroupStyle.PageStyle.BackgroundStyle.FillStyle = style;
						if (barSample.Style.GroupStyle.PageStyle.TabStyle != null)
						{
							if (barSample.Style.GroupStyle.PageStyle.TabStyle.NormalStyle != null)
								barSample.Style.GroupStyle.PageStyle.TabStyle.NormalStyle.FillStyle = style;
							if (barSample.Style.GroupStyle.PageStyle.TabStyle.HoverStyle != null)
								barSample.Style.GroupStyle.PageStyle.TabStyle.HoverStyle.FillStyle = style;
							if (barSample.Style.GroupStyle.PageStyle.TabStyle.SelectedStyle != null)
								barSample.Style.GroupStyle.PageStyle.TabStyle.SelectedStyle.FillStyle = style;
							if (barSample.Style.GroupStyle.PageStyle.TabStyle.DisabledStyle != null)
								barSample.Style.GroupStyle.PageStyle.TabStyle.DisabledStyle.FillStyle = style;
						}
					}
				}
			}
		}

		private void colorScheme_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Changes nothing when the bar has no Style.
			if (barSample.Style != null)
			{
				// Each name in the combo list maps to the ColorScheme member of the same name, and
				// any unmatched text gives Default.
				switch(colorScheme.SelectedItem.ToString())
				{
					case "Carrot":
						barSample.Style.ColorScheme = ColorScheme.Carrot;
						break;
					case "Coral":
						barSample.Style.ColorScheme = ColorScheme.Coral;
						break;
					case "DarkForest":
						barSample.Style.ColorScheme = ColorScheme.DarkForest;
						break;
					case "DarkWood":
						barSample.Style.ColorScheme = ColorScheme.DarkWood;
						break;
					case "DeepSea":
						barSample.Style.ColorScheme = ColorScheme.DeepSea;
						break;
					case "Forest":
						barSample.Style.ColorScheme = ColorScheme.Forest;
						break;
					case "Gold":
						barSample.Style.ColorScheme = ColorScheme.Gold;
						break;
					case "GoldRose":
						barSample.Style.ColorScheme = ColorScheme.GoldRose;
						break;
					case "Lily":
						barSample.Style.ColorScheme = ColorScheme.Lily;
						break;
					case "Metalic":
						barSample.Style.ColorScheme = ColorScheme.Metalic;
						break;
					case "Midnight":
						barSample.Style.ColorScheme = ColorScheme.Midnight;
						break;
					case "Rose":
						barSample.Style.ColorScheme = ColorScheme.Rose;
						break;
					case "Sand":
						barSample.Style.ColorScheme = ColorScheme.Sand;
						break;
					case "Sea":
						barSample.Style.ColorScheme = ColorScheme.Sea;
						break;
					case "Silver":
						barSample.Style.ColorScheme = ColorScheme.Silver;
						break;
					case "Strawberry":
						barSample.Style.ColorScheme = ColorScheme.Strawberry;
						break;
					case "Sunset":
						barSample.Style.ColorScheme = ColorScheme.Sunset;
						break;
					case "Vinegar":
						barSample.Style.ColorScheme = ColorScheme.Vinegar;
						break;
					case "Violet":
						barSample.Style.ColorScheme = ColorScheme.Violet;
						break;
					case "Wood":
						barSample.Style.ColorScheme = ColorScheme.Wood;
						break;
					default:
						barSample.Style.ColorScheme = ColorScheme.Default;
						break;
				}
			}
		}

		private void transparentMode_CheckedChanged(object sender, System.EventArgs e)
		{
			// Sets the bar's flag and enables the slider only while the mode is on.
			barSample.TransparentMode = transparentMode.Checked;
			transparency.Enabled = transparentMode.Checked;

			// Transparent mode is pushed down to every group and every page of each group, so the
			// whole tree agrees.
			foreach (Group g in barSample.Groups)
			{
				g.TransparentMode = transparentMode.Checked;

				foreach (Page p in g.Pages)
				{
					p.TransparentMode = transparentMode.Checked;
				}
			}
			// Refreshes the Behavior page, so groupTransMode shows the selected group's new mode.
			if (barSample.SelectedGroup != null)
				UpdateParams();
		}

		private void transparency_Scroll(object sender, System.EventArgs e)
		{
			// Copies the slider value, from 0 to 100, to every group and page first and then to
			// the bar.
			foreach (Group g in barSample.Groups)
			{
				g.Transparency = transparency.Value;

				foreach (Page p in g.Pages)
				{
					p.Transparency = transparency.Value;
				}
			}
			barSample.Transparency = transparency.Value;
		}

		private void chooseBackImage_Click(object sender, System.EventArgs e)
		{
			// Uses the same dialog settings as choseImage_Click.
			Stream imageStream;
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.InitialDirectory = "c:\\" ;
			dlg.Filter = "All image files (*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png" ;
			dlg.FilterIndex = 0 ;
			dlg.RestoreDirectory = true ;
			if(dlg.ShowDialog() == DialogResult.OK)
			{
				if((imageStream = dlg.OpenFile()) != null)
				{
					// The decoded image becomes barSample's background, and its path is shown
					// read-only.
					barSample.BackgroundImage = Image.FromStream(imageStream);
					backImage.Text = dlg.FileName;
				}
			}
		}

		private void appearance_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (barSample.Style != null)
			{
				// Only Horizontal sets status to true; for example, choosing Selection leaves it
				// false.
				bool status = false;
				switch (appearance.SelectedItem.ToString())
				{
					case "Horizontal":
						status = true;
						barSample.Style.Appearance = ControlAppearance.Horizontal;
						break;
					case "Selection":
						barSample.Style.Appearance = ControlAppearance.Selection;
						break;
					case "ToolWindow":
						barSample.Style.Appearance = ControlAppearance.ToolWindow;
						break;
					default:
						barSample.Style.Appearance = ControlAppearance.Vertical;
						break;
				}
				// Tab strip settings apply only to the Horizontal appearance, so the tab controls
				// are enabled only then.
				tabStrip.Enabled = status;
				// Tab mode also needs the tab strip checked. With Horizontal and tabStrip checked,
				// tabMode is enabled; with Vertical, it is disabled either way.
				tabMode.Enabled = status && tabStrip.Checked;
			}
		}

		/// <summary>
		/// Returns true only if every character is a digit from 0 to 9, so a minus sign makes it
		/// false.
		/// </summary>
		bool IsNumber(string strNum)
		{
			bool isNum = true;
			// Returns at the first non-digit. For example, "12a" is false once the loop reaches
			// 'a'.
			for (int i=0; i < strNum.Length; i++)
			{
				switch (strNum[i])
				{
					case '0':
						isNum = true;
						break;
					case '1':
						isNum = true;
						break;
					case '2':
						isNum = true;
						break;
					case '3':
						isNum = true;
						break;
					case '4':
						isNum = true;
						break;
					case '5':
						isNum = true;
						break;
					case '6':
						isNum = true;
						break;
					case '7':
						isNum = true;
						break;
					case '8':
						isNum = true;
						break;
					case '9':
						isNum = true;
						break;
					default:
						isNum = false;
						break;
				}
				if (!isNum)
					return false;
			}
			// An empty string never enters the loop and returns true, which is why every caller
			// first checks Length > 0.
			return isNum;			
		}

		private void padding_TextChanged(object sender, System.EventArgs e)
		{
			// Defaults to 3, so an empty box applies padding 3.
			int value = 3;
			// MaxLength of 3 limits input to three characters, so at most 999 reaches the range
			// check.
			if (padding.Text.Length > 0)
			{
				if (IsNumber(padding.Text))
				{
					// For example, "300" parses to 300, fails the 255 limit, shows a message and
					// resets to 3.
					value = Convert.ToInt16(padding.Text);
					// Resetting the text raises this handler again. That nested call applies 3
					// before the outer call applies 3 too.
					if (value < 0 || value > 255)
					{
						MessageBox.Show(this, "Only values from 0 to 255 are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
						value = 3;
						padding.Text = "3";
					}
				}
				else
					padding.Text = "3";
			}
			// Writes the result, default or typed, whenever a Style exists.
			if (barSample.Style!= null)
				barSample.Style.GroupPadding = value;
		}

		private void spacing_TextChanged(object sender, System.EventArgs e)
		{
			// Same validation as padding_TextChanged with a default of 2, writing GroupSpacing.
			int value = 2;
			if (spacing.Text.Length > 0)
			{
				if (IsNumber(spacing.Text))
				{
					value = Convert.ToInt16(spacing.Text);
					if (value < 0 || value > 255)
					{
						MessageBox.Show(this, "Only values from 0 to 255 are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
						value = 2;
						spacing.Text = "2";
					}
				}
				else
					spacing.Text = "2";
			}
			if (barSample.Style!= null)
				barSample.Style.GroupSpacing = value;
		}

		private void tabStrip_CheckedChanged(object sender, System.EventArgs e)
		{
			// Also gates tabMode, which is meaningful only with a tab strip.
			barSample.TabStrip = tabStrip.Checked;
			tabMode.Enabled = tabStrip.Checked;
		}

		private void tabMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Any text other than Compressed or Justified gives AutoSized.
			switch(tabMode.SelectedItem.ToString())
			{
				case "Compressed":
					barSample.TabMode = TabMode.Compressed;
					break;
				case "Justified":
					barSample.TabMode = TabMode.Justified;
					break;
				default:
					barSample.TabMode = TabMode.AutoSized;
					break;
			}
		}

		private void imageIndex_TextChanged(object sender, System.EventArgs e)
		{
			// The default of -1 is applied when the box is empty.
			int value = -1;
			// MaxLength of 2 caps entries at two characters.
			if (imageIndex.Text.Length > 0)
			{
				if (IsNumber(imageIndex.Text))
				{
					// "-1" fails IsNumber because of the minus sign. The else branch then rewrites
					// the same text, so value stays -1.
					value = Convert.ToInt16(imageIndex.Text);
					// The upper bound is the last valid index in imageList1, one less than its
					// image count.
					if (value < -1 || value > imageList1.Images.Count - 1)
					{
						MessageBox.Show(this, "Only values from -1 to " + (imageList1.Images.Count - 1).ToString() + " are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
						value = -1;
						imageIndex.Text = "-1";
					}
				}
				else
					imageIndex.Text = "-1";
			}
			// The chosen index goes to every group of barSample, not only the selected one.
			foreach(Group group in barSample.Groups)
				group.ImageIndex = value;
		}

		/// <summary>
		/// Copies the selected group's properties into the Behavior page controls. Each assignment
		/// that changes a control runs that control's handler, which writes the same value back.
		/// </summary>
		private void UpdateParams()
		{
			// With no selected group, the controls keep their current values.
			if (barSample.SelectedGroup != null)
			{
				groupCaption.Text = barSample.SelectedGroup.Text;
				// Turning the checkbox on raises groupTransMode_CheckedChanged, which also enables
				// the slider.
				groupTransMode.Checked = barSample.SelectedGroup.TransparentMode;
				// Scroll is raised only by user movement, so this assignment does not push a value
				// back to the bar.
				groupTransparency.Value = barSample.SelectedGroup.Transparency;
				styleParent.Checked = barSample.SelectedGroup.StyleFromParent;
				// A group with its own Style shows that style; otherwise the bar's GroupStyle is
				// shown, read-only because groupStyle stays locked.
				if (!styleParent.Checked)
				{
					groupStyle.Enabled = true;
					if (barSample.SelectedGroup.Style != null)
					{
						if (barSample.SelectedGroup.Style.BackgroundStyle != null)
							groupFillStyle.SelectedItem = barSample.SelectedGroup.Style.BackgroundStyle.FillStyle.ToString();
						groupColorScheme.SelectedItem = barSample.SelectedGroup.Style.ColorScheme.ToString();
						orientation.SelectedItem = barSample.SelectedGroup.Style.Orientation.ToString();
						pagePadding.Text = barSample.SelectedGroup.Style.PagePadding.ToString();
						pageSpacing.Text = barSample.SelectedGroup.Style.PageSpacing.ToString();
					}
				}
				else if (barSample.Style != null && barSample.Style.GroupStyle != null && barSample.Style.GroupStyle.BackgroundStyle != null)
				{
					// Matching uses ToString of the FillStyle enum, which equals the combo item
					// text, for example BackwardVertical.
					if (barSample.Style.GroupStyle.BackgroundStyle != null)
						groupFillStyle.SelectedItem = barSample.Style.GroupStyle.BackgroundStyle.FillStyle.ToString();
					groupColorScheme.SelectedItem = barSample.Style.GroupStyle.ColorScheme.ToString();
					orientation.SelectedItem = barSample.Style.GroupStyle.Orientation.ToString();
					pagePadding.Text = barSample.Style.GroupStyle.PagePadding.ToString();
					pageSpacing.Text = barSample.Style.GroupStyle.PageSpacing.ToString();
				}
				// Set after the style branch for both cases. Changing these runs the group tab
				// handlers.
				groupTabStrip.Checked = barSample.SelectedGroup.TabStrip;
				groupTabMode.SelectedItem = barSample.SelectedGroup.TabMode.ToString();
			}
		}

		/// <summary>
		/// Runs after InitializeComponent, once the form is loaded.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			// Opens the settings on the Appearance page.
			groupFeatures.SelectedPage = pageAppearance;
			// Fills selGroup, which in turn syncs the Behavior page to the selected group.
			UpdateSettings();
		}

		/// <summary>
		/// Rebuilds selGroup from barSample.Groups. Adding, removing, renaming or clearing groups
		/// all call it.
		/// </summary>
		private void UpdateSettings()
		{
			// Clearing first prevents captions of removed groups from staying in the list.
			selGroup.Items.Clear();

			foreach (Group g in barSample.Groups)
			{
				selGroup.Items.Add(g.Text);
			}
			// Selecting by Text runs selGroup_SelectedIndexChanged and UpdateParams. With no group
			// selected, the default text is requested instead.
			if (barSample.SelectedGroup != null)
				selGroup.SelectedItem = barSample.SelectedGroup.Text;
			else
				selGroup.SelectedItem = "(none)";
		}

		private void animation_CheckedChanged(object sender, System.EventArgs e)
		{
			// The speed choice matters only with animation on, so it is enabled only then.
			barSample.Animation = animation.Checked;
			animSpeed.Enabled = animation.Checked;
		}

		private void animSpeed_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Any text other than Slow or Fast gives Normal.
			switch(animSpeed.SelectedItem.ToString())
			{
				case "Slow":
					barSample.AnimationSpeed = AnimationSpeed.Slow;
					break;
				case "Fast":
					barSample.AnimationSpeed = AnimationSpeed.Fast;
					break;
				default:
					barSample.AnimationSpeed = AnimationSpeed.Normal;
					break;
			}
		}

		private void selGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Finds the group by its caption text.
			foreach (Group g in barSample.Groups)
			{
				// The first group whose Text matches wins, so later groups sharing a caption
				// cannot be reached through this list.
				if (g.Text == selGroup.SelectedItem.ToString())
				{
					barSample.SelectedGroup = g;
					break;
				}
			}
			// Refreshes the group controls even when no matching group was found.
			UpdateParams();
		}

		private void groupCaption_TextChanged(object sender, System.EventArgs e)
		{
			// Renames the selected group on every keystroke.
			if (barSample.SelectedGroup != null)
				barSample.SelectedGroup.Text = groupCaption.Text;
			// Rebuilds selGroup so the list shows the new caption, and reselects the renamed
			// group.
			UpdateSettings();
		}

		private void groupImageIndex_TextChanged(object sender, System.EventArgs e)
		{
			// Ignored without a selected group. The rules match imageIndex_TextChanged, but only
			// the selected group's ImageIndex changes.
			if (barSample.SelectedGroup != null)
			{
				int value = -1;
				if (groupImageIndex.Text.Length > 0)
				{
					if (IsNumber(groupImageIndex.Text))
					{
						value = Convert.ToInt16(groupImageIndex.Text);
						if (value < -1 || value > imageList1.Images.Count - 1)
						{
							MessageBox.Show(this, "Only values from -1 to " + (imageList1.Images.Count - 1).ToString() + " are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
							value = -1;
							groupImageIndex.Text = "-1";
						}
					}
					else
						groupImageIndex.Text = "-1";
				}
				// Written last, so a reset to -1 above is what the group receives.
				barSample.SelectedGroup.ImageIndex = value;
			}
		}

		private void styleParent_CheckedChanged(object sender, System.EventArgs e)
		{
			// A change with no selected group leaves groupStyle's enabled state as it was.
			if (barSample.SelectedGroup != null)
			{
				barSample.SelectedGroup.StyleFromParent = styleParent.Checked;
				// Locks the style controls while the group inherits its style.
				groupStyle.Enabled = !styleParent.Checked;
				// Shows the group's own Style when it has one; otherwise the bar's GroupStyle,
				// each refill running the matching style handlers.
				if (barSample.SelectedGroup.Style != null)
				{
					if (barSample.SelectedGroup.Style.BackgroundStyle != null)
						groupFillStyle.SelectedItem = barSample.SelectedGroup.Style.BackgroundStyle.FillStyle.ToString();
					groupColorScheme.SelectedItem = barSample.SelectedGroup.Style.ColorScheme.ToString();
					orientation.SelectedItem = barSample.SelectedGroup.Style.Orientation.ToString();
					pagePadding.Text = barSample.SelectedGroup.Style.PagePadding.ToString();
					pageSpacing.Text = barSample.SelectedGroup.Style.PageSpacing.ToString();
				}
				else if (barSample.Style != null && barSample.Style.GroupStyle != null)
				{
					if (barSample.Style.GroupStyle.BackgroundStyle != null)
						groupFillStyle.SelectedItem = barSample.Style.GroupStyle.BackgroundStyle.FillStyle.ToString();
					groupColorScheme.SelectedItem = barSample.Style.GroupStyle.ColorScheme.ToString();
					orientation.SelectedItem = barSample.Style.GroupStyle.Orientation.ToString();
					pagePadding.Text = barSample.Style.GroupStyle.PagePadding.ToString();
					pageSpacing.Text = barSample.Style.GroupStyle.PageSpacing.ToString();
				}
			}
		}

		private void groupTransMode_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only the selected group and its pages change. Other groups keep their mode.
			if (barSample.SelectedGroup != null)
			{
				barSample.SelectedGroup.TransparentMode = groupTransMode.Checked;
				groupTransparency.Enabled = groupTransMode.Checked;
				// Applies the mode to each page of the group too.
				foreach (Page page in barSample.SelectedGroup.Pages)
				{
					page.TransparentMode = groupTransMode.Checked;
				}
			}
		}

		private void groupTransparency_Scroll(object sender, System.EventArgs e)
		{
			// Ignored without a selected group.
			if (barSample.SelectedGroup != null)
			{
				// Sets the bar's transparency as well, so this slider also changes the bar-wide
				// value.
				barSample.Transparency = groupTransparency.Value;
				barSample.SelectedGroup.Transparency = groupTransparency.Value;
				foreach (Page page in barSample.SelectedGroup.Pages)
				{
					page.Transparency = groupTransparency.Value;
				}
			}
		}

		private void groupFillStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Needs a selected group with its own Style.
			if (barSample.SelectedGroup != null && barSample.SelectedGroup.Style != null)
			{
				// Uses the same text-to-FillStyle mapping as fillStyle_SelectedIndexChanged, with
				// unknown text giving Flat.
				FillStyle style = FillStyle.Flat;
				switch (groupFillStyle.SelectedItem.ToString())
				{
					case "Vertical":
						style = FillStyle.Vertical;
						break;
					case "BackwardVertical":
						style = FillStyle.BackwardVertical;
						break;
					case "Horizontal":
						style = FillStyle.Horizontal;
						break;
					case "BackwardHorizontal":
						style = FillStyle.BackwardHorizontal;
						break;
					case "ForwardDiagonal":
						style = FillStyle.ForwardDiagonal;
						break;
					case "BackwardDiagonal":
						style = FillStyle.BackwardDiagonal;
						break;
					default:
						style = FillStyle.Flat;
						break;
				}
				// set properties directly
				if (barSample.SelectedGroup.Style.BackgroundStyle != null)
					barSample.SelectedGroup.Style.BackgroundStyle.FillStyle = style;

				// Header states are updated as in the bar-level handler, each level null-checked.
				if (barSample.SelectedGroup.Style.HeaderStyle != null)
				{
					if (barSample.SelectedGroup.Style.HeaderStyle.NormalStyle != null &&
						barSample.SelectedGroup.Style.HeaderStyle.NormalStyle.BackgroundStyle != null)
					{
						barSample.SelectedGroup.Style.HeaderStyle.NormalStyle.BackgroundStyle.FillStyle = style;
						if (barSample.SelectedGroup.Style.HeaderStyle.NormalStyle.ButtonStyle != null)
						{
							if (barSample.SelectedGroup.Style.HeaderStyle.NormalStyle.ButtonStyle.NormalStyle != null)
								barSample.SelectedGroup.Style.HeaderStyle.NormalStyle.ButtonStyle.NormalStyle.FillStyle = style;
							if (barSample.SelectedGroup.Style.HeaderStyle.NormalStyle.ButtonStyle.HoverStyle != null)
								barSample.SelectedGroup.Style.HeaderStyle.NormalStyle.ButtonStyle.HoverStyle.FillStyle = style;
						}
					}
					if (barSample.SelectedGroup.Style.HeaderStyle.HoverStyle != null &&
						barSample.SelectedGroup.Style.HeaderStyle.HoverStyle.BackgroundStyle != null)
					{
						barSample.SelectedGroup.Style.HeaderStyle.HoverStyle.BackgroundStyle.FillStyle = style;
						if (barSample.SelectedGroup.Style.HeaderStyle.HoverStyle.ButtonStyle != null)
						{
							if (barSample.SelectedGroup.Style.HeaderStyle.HoverStyle.ButtonStyle.NormalStyle != null)
								barSample.SelectedGroup.Style.HeaderStyle.HoverStyle.ButtonStyle.NormalStyle.FillStyle = style;
							if (barSample.SelectedGroup.Style.HeaderStyle.HoverStyle.ButtonStyle.HoverStyle != null)
								barSample.SelectedGroup.Style.HeaderStyle.HoverStyle.ButtonStyle.HoverStyle.FillStyle = style;
						}
					}
					if (barSample.SelectedGroup.Style.HeaderStyle.SelectedStyle != null &&
						barSample.SelectedGroup.Style.HeaderStyle.SelectedStyle.BackgroundStyle != null)
					{
						barSample.SelectedGroup.Style.HeaderStyle.SelectedStyle.BackgroundStyle.FillStyle = style;
						if (barSample.SelectedGroup.Style.HeaderStyle.SelectedStyle.ButtonStyle != null)
						{
							if (barSample.SelectedGroup.Style.HeaderStyle.SelectedStyle.ButtonStyle.NormalStyle != null)
								barSample.SelectedGroup.Style.HeaderStyle.SelectedStyle.ButtonStyle.NormalStyle.FillStyle = style;
							if (barSample.SelectedGroup.Style.HeaderStyle.SelectedStyle.ButtonStyle.HoverStyle != null)
								barSample.SelectedGroup.Style.HeaderStyle.SelectedStyle.ButtonStyle.HoverStyle.FillStyle = style;
						}
					}
				}

				// Tab looks get the fill in the normal, hover, selected and disabled states.
				if (barSample.SelectedGroup.Style.TabStyle != null)
				{
					if (barSample.SelectedGroup.Style.TabStyle.NormalStyle != null)
						barSample.SelectedGroup.Style.TabStyle.NormalStyle.FillStyle = style;
					if (barSample.SelectedGroup.Style.TabStyle.HoverStyle != null)
						barSample.SelectedGroup.Style.TabStyle.HoverStyle.FillStyle = style;
					if (barSample.SelectedGroup.Style.TabStyle.SelectedStyle != null)
						barSample.SelectedGroup.Style.TabStyle.SelectedStyle.FillStyle = style;
					if (barSample.SelectedGroup.Style.TabStyle.DisabledStyle != null)
						barSample.SelectedGroup.Style.TabStyle.DisabledStyle.FillStyle = style;
				}

				// The tab strip buttons get the fill in the normal, hover and disabled states.
				if (barSample.SelectedGroup.Style.TabStripButtonStyle != null)
				{
					if (barSample.SelectedGroup.Style.TabStripButtonStyle.NormalStyle != null)
						barSample.SelectedGroup.Style.TabStripButtonStyle.NormalStyle.FillStyle = style;
					if (barSample.SelectedGroup.Style.TabStripButtonStyle.HoverStyle != null)
						barSample.SelectedGroup.Style.TabStripButtonStyle.HoverStyle.FillStyle = style;
					if (barSample.SelectedGroup.Style.TabStripButtonStyle.DisabledStyle != null)
						barSample.SelectedGroup.Style.TabStripButtonStyle.DisabledStyle.FillStyle = style;
				}

				// Page
				if (barSample.SelectedGroup.SelectedPage != null && barSample.SelectedGroup.Style.PageStyle != null)
				{
					// Page parts change only when the group has a selected page.
					if (barSample.SelectedGroup.Style.PageStyle.BackgroundStyle != null)
						barSample.SelectedGroup.Style.PageStyle.BackgroundStyle.FillStyle = style;
					if (barSample.SelectedGroup.Style.PageStyle.TabStyle != null)
					{
						if (barSample.SelectedGroup.Style.PageStyle.TabStyle.NormalStyle != null)
							barSample.SelectedGroup.Style.PageStyle.TabStyle.NormalStyle.FillStyle = style;
						if (barSample.SelectedGroup.Style.PageStyle.TabStyle.HoverStyle != null)
							barSample.SelectedGroup.Style.PageStyle.TabStyle.HoverStyle.FillStyle = style;
						if (barSample.SelectedGroup.Style.PageStyle.TabStyle.SelectedStyle != null)
							barSample.SelectedGroup.Style.PageStyle.TabStyle.SelectedStyle.FillStyle = style;
						if (barSample.SelectedGroup.Style.PageStyle.TabStyle.DisabledStyle != null)
							barSample.SelectedGroup.Style.PageStyle.TabStyle.DisabledStyle.FillStyle = style;
					}
				}
			}
		}

		private void groupColorScheme_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Writes to the selected group's own Style only, using the same name-to-member mapping
			// as the bar's color scheme handler.
			if (barSample.SelectedGroup != null && barSample.SelectedGroup.Style != null)
			{
				switch(groupColorScheme.SelectedItem.ToString())
				{
					case "Carrot":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Carrot;
						break;
					case "Coral":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Coral;
						break;
					case "DarkForest":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.DarkForest;
						break;
					case "DarkWood":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.DarkWood;
						break;
					case "DeepSea":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.DeepSea;
						break;
					case "Forest":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Forest;
						break;
					case "Gold":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Gold;
						break;
					case "GoldRose":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.GoldRose;
						break;
					case "Lily":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Lily;
						break;
					case "Metalic":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Metalic;
						break;
					case "Midnight":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Midnight;
						break;
					case "Rose":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Rose;
						break;
					case "Sand":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Sand;
						break;
					case "Sea":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Sea;
						break;
					case "Silver":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Silver;
						break;
					case "Strawberry":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Strawberry;
						break;
					case "Sunset":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Sunset;
						break;
					case "Vinegar":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Vinegar;
						break;
					case "Violet":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Violet;
						break;
					case "Wood":
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Wood;
						break;
					default:
						barSample.SelectedGroup.Style.ColorScheme = ColorScheme.Default;
						break;
				}
			}
		}

		private void orientation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Any text other than Left, Right or Bottom gives Top.
			if (barSample.SelectedGroup != null && barSample.SelectedGroup.Style != null)
			{
				switch (orientation.SelectedItem.ToString())
				{
					case "Left":
						barSample.SelectedGroup.Style.Orientation = TabOrientation.Left;
						break;
					case "Right":
						barSample.SelectedGroup.Style.Orientation = TabOrientation.Right;
						break;
					case "Bottom":
						barSample.SelectedGroup.Style.Orientation = TabOrientation.Bottom;
						break;
					default:
						barSample.SelectedGroup.Style.Orientation = TabOrientation.Top;
						break;
				}
			}
		}

		private void pagePadding_TextChanged(object sender, System.EventArgs e)
		{
			// Ignored without a selected group; otherwise it validates like padding_TextChanged.
			if (barSample.SelectedGroup != null)
			{
				int value = 3;
				if (pagePadding.Text.Length > 0)
				{
					if (IsNumber(pagePadding.Text))
					{
						// For example, "999" exceeds 255, so a message is shown and the box resets
						// to 3.
						value = Convert.ToInt16(pagePadding.Text);
						if (value < 0 || value > 255)
						{
							MessageBox.Show(this, "Only values from 0 to 255 are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
							value = 3;
							pagePadding.Text = "3";
						}
					}
					else
						pagePadding.Text = "3";
				}
				// A group without its own Style keeps its padding.
				if (barSample.SelectedGroup.Style != null)
					barSample.SelectedGroup.Style.PagePadding = value;
			}
		}

		private void pageSpacing_TextChanged(object sender, System.EventArgs e)
		{
			// Mirrors pagePadding_TextChanged with a default of 2, writing PageSpacing.
			if (barSample.SelectedGroup != null)
			{
				int value = 2;
				if (pageSpacing.Text.Length > 0)
				{
					if (IsNumber(pageSpacing.Text))
					{
						value = Convert.ToInt16(pageSpacing.Text);
						if (value < 0 || value > 255)
						{
							MessageBox.Show(this, "Only values from 0 to 255 are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
							value = 2;
							pageSpacing.Text = "2";
						}
					}
					else
						pageSpacing.Text = "2";
				}
				if (barSample.SelectedGroup.Style != null)
					barSample.SelectedGroup.Style.PageSpacing = value;
			}
		}

		private void groupTabStrip_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only the selected group's tab strip changes.
			if (barSample.SelectedGroup != null)
			{
				barSample.SelectedGroup.TabStrip = groupTabStrip.Checked;
			}
			// Runs even with no selected group, so the mode combo always follows the checkbox.
			groupTabMode.Enabled = groupTabStrip.Checked;
		}

		private void groupTabMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Any text other than Compressed or Justified gives AutoSized, applied to the selected
			// group only.
			if (barSample.SelectedGroup != null)
			{
				switch(groupTabMode.SelectedItem.ToString())
				{
					case "Compressed":
						barSample.SelectedGroup.TabMode = TabMode.Compressed;
						break;
					case "Justified":
						barSample.SelectedGroup.TabMode = TabMode.Justified;
						break;
					default:
						barSample.SelectedGroup.TabMode = TabMode.AutoSized;
						break;
				}
			}
		}

		private void tabsImageIndex_TextChanged(object sender, System.EventArgs e)
		{
			// Ignored without a selected group.
			if (barSample.SelectedGroup != null)
			{
				int value = -1;
				if (tabsImageIndex.Text.Length > 0)
				{
					if (IsNumber(tabsImageIndex.Text))
					{
						value = Convert.ToInt16(tabsImageIndex.Text);
						if (value < -1 || value > imageList1.Images.Count - 1)
						{
							MessageBox.Show(this, "Only values from -1 to " + (imageList1.Images.Count - 1).ToString() + " are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
							value = -1;
							tabsImageIndex.Text = "-1";
						}
					}
					else
						tabsImageIndex.Text = "-1";
				}
				// Every page of the selected group receives the same image index.
				foreach(Page page in barSample.SelectedGroup.Pages)
					page.ImageIndex = value;
			}
		}

		/// <summary>
		/// Builds a group with one page, adds it to barSample and refreshes the layout and
		/// selGroup.
		/// </summary>
		private void addGroup_Click(object sender, System.EventArgs e)
		{
			Group group = new Group();
			// Names by count. With 2 groups the new one is group3, but after a removal the
			// count-based name can repeat an existing caption.
			group.Text = "group" + (barSample.Groups.Count + 1).ToString();
			group.StyleFromParent = true;
			group.ImageList = imageList1;
			// Wires the same collapse and expand logging as the designer groups. removeGroup_Click
			// detaches these handlers again.
			group.GroupCollapsing += new CancelableCollectorEventHandler(group_GroupCollapsing);
			group.GroupCollapsed += new CollectorEventHandler(group_GroupCollapsed);
			group.GroupExpanding += new CancelableCollectorEventHandler(group_GroupExpanding);
			group.GroupExpanded += new CollectorEventHandler(group_GroupExpanded);
			// Each new group gets one page that takes its style from the group.
			Page page = new Page();
			page.Text = "page1";
			page.StyleFromParent = true;
			group.Pages.Add(page);
			// Adding can raise GroupAdding and GroupAdded, which are logged.
			barSample.Groups.Add(group);
			// Recomputes the layout so the new group becomes visible.
			barSample.UpdateLayout();
			// Adds the new caption to selGroup.
			UpdateSettings();
		}

		private void removeGroup_Click(object sender, System.EventArgs e)
		{
			// Only the selected group is removed. With none selected, only selGroup is refreshed.
			if (barSample.SelectedGroup != null)
			{
				// Delegates built from the same handler methods compare equal, so these removals
				// detach the handlers added earlier.
				barSample.SelectedGroup.GroupCollapsing -= new CancelableCollectorEventHandler(group_GroupCollapsing);
				barSample.SelectedGroup.GroupCollapsed -= new CollectorEventHandler(group_GroupCollapsed);
				barSample.SelectedGroup.GroupExpanding -= new CancelableCollectorEventHandler(group_GroupExpanding);
				barSample.SelectedGroup.GroupExpanded -= new CollectorEventHandler(group_GroupExpanded);
				// Removing after unsubscribing stops the removed group from logging any further
				// collapse or expand events.
				barSample.Groups.Remove(barSample.SelectedGroup);
			}
			// Rebuilds selGroup without the removed caption.
			UpdateSettings();
		}

		private void clearGroups_Click(object sender, System.EventArgs e)
		{
			// Removes every group, including those made in the designer, then empties selGroup to
			// match.
			barSample.Groups.Clear();
			UpdateSettings();
		}
	}
}
