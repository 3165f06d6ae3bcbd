/*
 * A Windows Forms window that lays out docking panels and lets the user restyle them.
 * InitializeComponent builds four top-level pieces: a tabbed document area that fills the form,
 * and a bottom panel that cannot be dragged, floated or docked into. It also builds an auto-hiding
 * left panel with vertical tabs, and a right-hand bar whose root layer splits two groups one above
 * the other. The View > Visual Style menu items each route through SetVisualStyle, and Use Theme
 * routes through SetTheme. Both walk the form's direct child controls and push the chosen value
 * onto each docking control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LidorSystems.Collector;
using LidorSystems.Collector.Style;

namespace DockingWindows
{
	public class Form1 : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.MainMenu mainMenu1;
		internal System.Windows.Forms.MenuItem menuItem2;
		internal System.Windows.Forms.MenuItem menuItem41;
		internal System.Windows.Forms.MenuItem menuItemClassic;
		internal System.Windows.Forms.MenuItem menuItemOffice2003;
		internal System.Windows.Forms.MenuItem menuItemVS2003;
		internal System.Windows.Forms.MenuItem menuItemVS2005;
		internal System.Windows.Forms.MenuItem menuItemDefault;
		internal System.Windows.Forms.MenuItem menuItem48;
		internal System.Windows.Forms.MenuItem menuItemUseTheme;
		internal System.Windows.Forms.ImageList imageListDock;
		internal LidorSystems.Collector.Group groupDocuments;
		internal LidorSystems.Collector.Page Page7;
		internal LidorSystems.Collector.Page Page8;
		internal LidorSystems.Collector.Page Page9;
		private Group groupEvents;
		internal LidorSystems.Collector.Page Page6;
		internal LidorSystems.Collector.Group groupAutoHide;
		internal LidorSystems.Collector.Page Page4;
		internal LidorSystems.Collector.Page Page5;
		internal LidorSystems.Collector.Bar barTools;
		internal LidorSystems.Collector.Group Group1;
		internal LidorSystems.Collector.Page Page1;
		internal LidorSystems.Collector.Group Group2;
		internal LidorSystems.Collector.Page Page2;
		internal LidorSystems.Collector.Page Page3;
		/// <summary>
		/// Owns imageListDock, which is created with this container, so Dispose releases the image
		/// list along with it.
		/// </summary>
		private System.ComponentModel.IContainer components;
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
			// When disposing is false, only base cleanup runs and the container is not touched.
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
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			LidorSystems.Collector.Style.GroupStyle groupStyle3 = new LidorSystems.Collector.Style.GroupStyle();
			LidorSystems.Collector.Style.GroupStyle groupStyle4 = new LidorSystems.Collector.Style.GroupStyle();
			LidorSystems.Collector.Style.GroupStyle groupStyle1 = new LidorSystems.Collector.Style.GroupStyle();
			LidorSystems.Collector.Layer layer1 = new LidorSystems.Collector.Layer();
			LidorSystems.Collector.Layer layer2 = new LidorSystems.Collector.Layer();
			LidorSystems.Collector.Layer layer3 = new LidorSystems.Collector.Layer();
			LidorSystems.Collector.Style.BarStyle barStyle1 = new LidorSystems.Collector.Style.BarStyle();
			LidorSystems.Collector.Style.GroupStyle groupStyle2 = new LidorSystems.Collector.Style.GroupStyle();
			this.Group1 = new LidorSystems.Collector.Group();
			this.Page1 = new LidorSystems.Collector.Page();
			this.imageListDock = new System.Windows.Forms.ImageList(this.components);
			this.Group2 = new LidorSystems.Collector.Group();
			this.Page2 = new LidorSystems.Collector.Page();
			this.Page3 = new LidorSystems.Collector.Page();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem41 = new System.Windows.Forms.MenuItem();
			this.menuItemClassic = new System.Windows.Forms.MenuItem();
			this.menuItemOffice2003 = new System.Windows.Forms.MenuItem();
			this.menuItemVS2003 = new System.Windows.Forms.MenuItem();
			this.menuItemVS2005 = new System.Windows.Forms.MenuItem();
			this.menuItemDefault = new System.Windows.Forms.MenuItem();
			this.menuItem48 = new System.Windows.Forms.MenuItem();
			this.menuItemUseTheme = new System.Windows.Forms.MenuItem();
			this.groupDocuments = new LidorSystems.Collector.Group();
			this.Page7 = new LidorSystems.Collector.Page();
			this.Page8 = new LidorSystems.Collector.Page();
			this.Page9 = new LidorSystems.Collector.Page();
			this.groupEvents = new LidorSystems.Collector.Group();
			this.Page6 = new LidorSystems.Collector.Page();
			this.groupAutoHide = new LidorSystems.Collector.Group();
			this.Page4 = new LidorSystems.Collector.Page();
			this.Page5 = new LidorSystems.Collector.Page();
			this.barTools = new LidorSystems.Collector.Bar();
			((System.ComponentModel.ISupportInitialize)(this.Group1)).BeginInit();
			this.Group1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Group2)).BeginInit();
			this.Group2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupDocuments)).BeginInit();
			this.groupDocuments.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupEvents)).BeginInit();
			this.groupEvents.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupAutoHide)).BeginInit();
			this.groupAutoHide.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barTools)).BeginInit();
			this.barTools.SuspendLayout();
			this.SuspendLayout();
			// 
			// Group1
			// 
			this.Group1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Group1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.Page1});
			this.Group1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Group1.DockHintStyle = LidorSystems.Collector.DockHintStyle.VisualStudioA;
			this.Group1.ImageIndex = 0;
			this.Group1.ImageList = this.imageListDock;
			this.Group1.Location = new System.Drawing.Point(4, 1);
			this.Group1.Name = "Group1";
			this.Group1.Pages.AddRange(new LidorSystems.Collector.Page[] {
																			 this.Page1});
			this.Group1.SelectedPage = this.Page1;
			this.Group1.Size = new System.Drawing.Size(231, 171);
			this.Group1.StyleFromParent = true;
			this.Group1.TabIndex = 0;
			this.Group1.Text = "Group1";
			this.Group1.UseTheme = true;
			this.Group1.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2005;
			// 
			// Page1
			// 
			this.Page1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Page1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.Page1.ImageIndex = 0;
			this.Page1.Location = new System.Drawing.Point(1, 23);
			this.Page1.Name = "Page1";
			this.Page1.Size = new System.Drawing.Size(229, 125);
			this.Page1.StyleFromParent = true;
			this.Page1.TabIndex = 0;
			this.Page1.TableObject = null;
			this.Page1.Text = "Page1";
			this.Page1.UseTheme = true;
			this.Page1.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2005;
			// 
			// imageListDock
			// 
			this.imageListDock.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageListDock.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListDock.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDock.ImageStream")));
			this.imageListDock.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// Group2
			// 
			this.Group2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Group2.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.Page2,
																				 this.Page3});
			this.Group2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Group2.DockHintStyle = LidorSystems.Collector.DockHintStyle.VisualStudioA;
			this.Group2.DockStyle = System.Windows.Forms.DockStyle.Bottom;
			this.Group2.ImageIndex = 1;
			this.Group2.ImageList = this.imageListDock;
			this.Group2.Location = new System.Drawing.Point(4, 176);
			this.Group2.Name = "Group2";
			this.Group2.Pages.AddRange(new LidorSystems.Collector.Page[] {
																			 this.Page2,
																			 this.Page3});
			this.Group2.SelectedPage = this.Page2;
			this.Group2.Size = new System.Drawing.Size(231, 194);
			this.Group2.StyleFromParent = true;
			this.Group2.TabIndex = 1;
			this.Group2.Text = "Group2";
			this.Group2.UseTheme = true;
			this.Group2.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2005;
			// 
			// Page2
			// 
			this.Page2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Page2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.Page2.ImageIndex = 1;
			this.Page2.Location = new System.Drawing.Point(1, 23);
			this.Page2.Name = "Page2";
			this.Page2.Size = new System.Drawing.Size(229, 148);
			this.Page2.StyleFromParent = true;
			this.Page2.TabIndex = 0;
			this.Page2.TableObject = null;
			this.Page2.Text = "Page2";
			this.Page2.UseTheme = true;
			this.Page2.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2005;
			// 
			// Page3
			// 
			this.Page3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Page3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.Page3.ImageIndex = 5;
			this.Page3.Location = new System.Drawing.Point(1, 23);
			this.Page3.Name = "Page3";
			this.Page3.Size = new System.Drawing.Size(229, 148);
			this.Page3.StyleFromParent = true;
			this.Page3.TabIndex = 1;
			this.Page3.TableObject = null;
			this.Page3.Text = "Page3";
			this.Page3.UseTheme = true;
			this.Page3.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2005;
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem2});
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem41});
			this.menuItem2.Text = "View";
			// 
			// menuItem41
			// 
			this.menuItem41.Index = 0;
			this.menuItem41.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuItemClassic,
																					   this.menuItemOffice2003,
																					   this.menuItemVS2003,
																					   this.menuItemVS2005,
																					   this.menuItemDefault,
																					   this.menuItem48,
																					   this.menuItemUseTheme});
			this.menuItem41.Text = "Visual Style";
			// 
			// menuItemClassic
			// 
			this.menuItemClassic.Index = 0;
			this.menuItemClassic.RadioCheck = true;
			this.menuItemClassic.Text = "Classic";
			this.menuItemClassic.Click += new System.EventHandler(this.menuItemClassic_Click);
			// 
			// menuItemOffice2003
			// 
			this.menuItemOffice2003.Index = 1;
			this.menuItemOffice2003.RadioCheck = true;
			this.menuItemOffice2003.Text = "Office 2003";
			this.menuItemOffice2003.Click += new System.EventHandler(this.menuItemOffice2003_Click);
			// 
			// menuItemVS2003
			// 
			this.menuItemVS2003.Index = 2;
			this.menuItemVS2003.RadioCheck = true;
			this.menuItemVS2003.Text = "Visual Studio 2003";
			this.menuItemVS2003.Click += new System.EventHandler(this.menuItemVS2003_Click);
			// 
			// menuItemVS2005
			// 
			this.menuItemVS2005.Checked = true;
			this.menuItemVS2005.Index = 3;
			this.menuItemVS2005.RadioCheck = true;
			this.menuItemVS2005.Text = "Visual Studio 2005";
			this.menuItemVS2005.Click += new System.EventHandler(this.menuItemVS2005_Click);
			// 
			// menuItemDefault
			// 
			this.menuItemDefault.Index = 4;
			this.menuItemDefault.RadioCheck = true;
			this.menuItemDefault.Text = "Default";
			this.menuItemDefault.Click += new System.EventHandler(this.menuItemDefault_Click);
			// 
			// menuItem48
			// 
			this.menuItem48.Index = 5;
			this.menuItem48.Text = "-";
			// 
			// menuItemUseTheme
			// 
			this.menuItemUseTheme.Checked = true;
			this.menuItemUseTheme.Index = 6;
			this.menuItemUseTheme.Text = "Use Theme";
			this.menuItemUseTheme.Click += new System.EventHandler(this.menuItemUseTheme_Click);
			// 
			// groupDocuments
			// 
			this.groupDocuments.AcceptType = LidorSystems.Collector.AcceptType.All;
			this.groupDocuments.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groupDocuments.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.Page7,
																						 this.Page8,
																						 this.Page9});
			this.groupDocuments.ControlState = LidorSystems.Collector.ControlState.Normal;
			this.groupDocuments.ControlType = LidorSystems.Collector.ControlType.TabControl;
			this.groupDocuments.Cursor = System.Windows.Forms.Cursors.Default;
			this.groupDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupDocuments.Header = false;
			this.groupDocuments.ImageList = this.imageListDock;
			this.groupDocuments.Location = new System.Drawing.Point(194, 0);
			this.groupDocuments.Name = "groupDocuments";
			this.groupDocuments.Pages.AddRange(new LidorSystems.Collector.Page[] {
																					 this.Page7,
																					 this.Page8,
																					 this.Page9});
			this.groupDocuments.SelectedPage = this.Page9;
			this.groupDocuments.Size = new System.Drawing.Size(200, 255);
			groupStyle3.ExpandButton = false;
			this.groupDocuments.Style = groupStyle3;
			this.groupDocuments.TabIndex = 7;
			this.groupDocuments.Text = "Group5";
			this.groupDocuments.UseTheme = true;
			this.groupDocuments.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2005;
			// 
			// Page7
			// 
			this.Page7.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Page7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.Page7.ImageIndex = 10;
			this.Page7.Location = new System.Drawing.Point(1, 23);
			this.Page7.Name = "Page7";
			this.Page7.Size = new System.Drawing.Size(198, 231);
			this.Page7.StyleFromParent = true;
			this.Page7.TabIndex = 0;
			this.Page7.TableObject = null;
			this.Page7.Text = "Page7";
			this.Page7.UseTheme = true;
			this.Page7.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2005;
			// 
			// Page8
			// 
			this.Page8.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Page8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.Page8.ImageIndex = 11;
			this.Page8.Location = new System.Drawing.Point(1, 23);
			this.Page8.Name = "Page8";
			this.Page8.Size = new System.Drawing.Size(198, 231);
			this.Page8.StyleFromParent = true;
			this.Page8.TabIndex = 1;
			this.Page8.TableObject = null;
			this.Page8.Text = "Page8";
			this.Page8.UseTheme = true;
			this.Page8.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2005;
			// 
			// Page9
			// 
			this.Page9.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Page9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.Page9.ImageIndex = 12;
			this.Page9.Location = new System.Drawing.Point(1, 23);
			this.Page9.Name = "Page9";
			this.Page9.Size = new System.Drawing.Size(198, 231);
			this.Page9.StyleFromParent = true;
			this.Page9.TabIndex = 2;
			this.Page9.TableObject = null;
			this.Page9.Text = "Page9";
			this.Page9.UseTheme = true;
			this.Page9.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2005;
			// 
			// groupEvents
			// 
			this.groupEvents.AllowDocking = LidorSystems.Collector.DockPermission.None;
			this.groupEvents.AllowDrag = false;
			this.groupEvents.AllowFloat = false;
			this.groupEvents.Animation = true;
			this.groupEvents.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groupEvents.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.Page6});
			this.groupEvents.ControlState = LidorSystems.Collector.ControlState.Normal;
			this.groupEvents.Cursor = System.Windows.Forms.Cursors.Default;
			this.groupEvents.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupEvents.DropAllowed = false;
			this.groupEvents.Image = ((System.Drawing.Image)(resources.GetObject("groupEvents.Image")));
			this.groupEvents.ImageList = this.imageListDock;
			this.groupEvents.Location = new System.Drawing.Point(194, 255);
			this.groupEvents.Name = "groupEvents";
			this.groupEvents.Pages.AddRange(new LidorSystems.Collector.Page[] {
																				  this.Page6});
			this.groupEvents.SelectedPage = this.Page6;
			this.groupEvents.Size = new System.Drawing.Size(200, 116);
			groupStyle4.ContextMenuButton = false;
			groupStyle4.MoveButton = true;
			this.groupEvents.Style = groupStyle4;
			this.groupEvents.TabIndex = 6;
			this.groupEvents.TabStrip = false;
			this.groupEvents.Text = "Group4";
			this.groupEvents.UseTheme = true;
			this.groupEvents.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2005;
			// 
			// Page6
			// 
			this.Page6.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Page6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.Page6.Location = new System.Drawing.Point(1, 26);
			this.Page6.Name = "Page6";
			this.Page6.Size = new System.Drawing.Size(198, 89);
			this.Page6.StyleFromParent = true;
			this.Page6.TabIndex = 0;
			this.Page6.TableObject = null;
			this.Page6.Text = "Page6";
			this.Page6.UseTheme = true;
			this.Page6.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2005;
			// 
			// groupAutoHide
			// 
			this.groupAutoHide.Animation = true;
			this.groupAutoHide.AutoHide = true;
			this.groupAutoHide.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groupAutoHide.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.Page4,
																						this.Page5});
			this.groupAutoHide.ControlState = LidorSystems.Collector.ControlState.Normal;
			this.groupAutoHide.Cursor = System.Windows.Forms.Cursors.Default;
			this.groupAutoHide.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupAutoHide.DockHintStyle = LidorSystems.Collector.DockHintStyle.VisualStudioConnect;
			this.groupAutoHide.Image = ((System.Drawing.Image)(resources.GetObject("groupAutoHide.Image")));
			this.groupAutoHide.ImageList = this.imageListDock;
			this.groupAutoHide.Location = new System.Drawing.Point(0, 0);
			this.groupAutoHide.Name = "groupAutoHide";
			this.groupAutoHide.Pages.AddRange(new LidorSystems.Collector.Page[] {
																					this.Page4,
																					this.Page5});
			this.groupAutoHide.SelectedPage = this.Page4;
			this.groupAutoHide.Size = new System.Drawing.Size(194, 371);
			groupStyle1.AutoHideButton = true;
			groupStyle1.ExpandButton = false;
			groupStyle1.MoveButton = true;
			groupStyle1.ScrollingButtons = false;
			groupStyle1.TabCloseButton = false;
			groupStyle1.TabSelectButton = false;
			this.groupAutoHide.Style = groupStyle1;
			this.groupAutoHide.TabIndex = 5;
			this.groupAutoHide.TabMode = LidorSystems.Collector.TabMode.Vertical;
			this.groupAutoHide.Text = "Group3";
			this.groupAutoHide.UseTheme = true;
			this.groupAutoHide.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2005;
			// 
			// Page4
			// 
			this.Page4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Page4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.Page4.ImageIndex = 14;
			this.Page4.Location = new System.Drawing.Point(1, 45);
			this.Page4.Name = "Page4";
			this.Page4.Size = new System.Drawing.Size(189, 325);
			this.Page4.StyleFromParent = true;
			this.Page4.TabIndex = 0;
			this.Page4.TableObject = null;
			this.Page4.Text = "Page4";
			this.Page4.UseTheme = true;
			this.Page4.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2005;
			// 
			// Page5
			// 
			this.Page5.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Page5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.Page5.ImageIndex = 15;
			this.Page5.Location = new System.Drawing.Point(1, 45);
			this.Page5.Name = "Page5";
			this.Page5.Size = new System.Drawing.Size(189, 325);
			this.Page5.StyleFromParent = true;
			this.Page5.TabIndex = 1;
			this.Page5.TableObject = null;
			this.Page5.Text = "Page5";
			this.Page5.UseTheme = true;
			this.Page5.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2005;
			// 
			// barTools
			// 
			this.barTools.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.barTools.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.Group1,
																				   this.Group2});
			this.barTools.ControlState = LidorSystems.Collector.ControlState.Normal;
			this.barTools.Cursor = System.Windows.Forms.Cursors.Default;
			this.barTools.Dock = System.Windows.Forms.DockStyle.Right;
			this.barTools.DockHintStyle = LidorSystems.Collector.DockHintStyle.VisualStudioA;
			this.barTools.Groups.AddRange(new LidorSystems.Collector.Group[] {
																				this.Group1,
																				this.Group2});
			this.barTools.Header = false;
			this.barTools.ImageList = this.imageListDock;
			this.barTools.Location = new System.Drawing.Point(394, 0);
			this.barTools.Name = "barTools";
			layer1.Bounds = new System.Drawing.Rectangle(4, 1, 231, 369);
			layer2.Bounds = new System.Drawing.Rectangle(4, 1, 231, 171);
			layer2.Group = this.Group1;
			layer1.LeftLayer = layer2;
			layer3.Bounds = new System.Drawing.Rectangle(4, 176, 231, 194);
			layer3.Group = this.Group2;
			layer1.RightLayer = layer3;
			layer1.SpliterType = LidorSystems.Collector.SpliterType.InsideSpliter;
			layer1.SplitRectangle = new System.Drawing.Rectangle(4, 172, 231, 4);
			this.barTools.RootLayer = layer1;
			this.barTools.SelectedGroup = this.Group1;
			this.barTools.Size = new System.Drawing.Size(236, 371);
			barStyle1.Appearance = LidorSystems.Collector.Style.ControlAppearance.Group;
			groupStyle2.ContextMenuButton = false;
			groupStyle2.ExpandButton = false;
			groupStyle2.MoveButton = true;
			groupStyle2.Orientation = LidorSystems.Collector.Style.TabOrientation.Vertical;
			groupStyle2.ScrollingButtons = false;
			groupStyle2.TabCloseButton = false;
			groupStyle2.TabSelectButton = false;
			barStyle1.GroupStyle = groupStyle2;
			this.barTools.Style = barStyle1;
			this.barTools.TabIndex = 4;
			this.barTools.Text = "Bar1";
			this.barTools.UseTheme = true;
			this.barTools.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2005;
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(630, 371);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupDocuments,
																		  this.groupEvents,
																		  this.groupAutoHide,
																		  this.barTools});
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Docking Windows";
			((System.ComponentModel.ISupportInitialize)(this.Group1)).EndInit();
			this.Group1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Group2)).EndInit();
			this.Group2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupDocuments)).EndInit();
			this.groupDocuments.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupEvents)).EndInit();
			this.groupEvents.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupAutoHide)).EndInit();
			this.groupAutoHide.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.barTools)).EndInit();
			this.barTools.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Blocks until the form is closed.
			Application.Run(new Form1());
		}

		private void menuItemClassic_Click(object sender, System.EventArgs e)
		{
			SetVisualStyle(VisualStyle.Classic);
		}

		private void menuItemOffice2003_Click(object sender, System.EventArgs e)
		{
			SetVisualStyle(VisualStyle.Office2003);
		}

		private void menuItemVS2003_Click(object sender, System.EventArgs e)
		{
			SetVisualStyle(VisualStyle.VisualStudio2003);		
		}

		private void menuItemVS2005_Click(object sender, System.EventArgs e)
		{
			SetVisualStyle(VisualStyle.VisualStudio2005);		
		}

		private void menuItemDefault_Click(object sender, System.EventArgs e)
		{
			SetVisualStyle(VisualStyle.Default);
		}

		private void menuItemUseTheme_Click(object sender, System.EventArgs e)
		{
			// The check is flipped first so SetTheme receives the new state; the designer starts
			// it at true, so the first click turns theming off.
			menuItemUseTheme.Checked = !menuItemUseTheme.Checked;
			SetTheme(menuItemUseTheme.Checked);
		}

		/// <summary>
		/// Keeps the radio-style menu in step with the style being applied, then restyles the
		/// docking controls.
		/// </summary>
		private void SetVisualStyle(LidorSystems.Collector.Style.VisualStyle vStyle)
		{
			// Exactly one of the five style items ends up checked. Any value other than the four
			// named cases, Default included, lands in the default branch and checks the Default
			// item.
			switch(vStyle)
			{
				case VisualStyle.Classic:
					menuItemClassic.Checked = true;					
					menuItemOffice2003.Checked = false;
					menuItemVS2003.Checked = false;
					menuItemVS2005.Checked = false;
					menuItemDefault.Checked = false;
					break;
				case VisualStyle.Office2003:
					menuItemClassic.Checked = false;					
					menuItemOffice2003.Checked = true;
					menuItemVS2003.Checked = false;
					menuItemVS2005.Checked = false;
					menuItemDefault.Checked = false;
					break;
				case VisualStyle.VisualStudio2003:
					menuItemClassic.Checked = false;					
					menuItemOffice2003.Checked = false;
					menuItemVS2003.Checked = true;
					menuItemVS2005.Checked = false;
					menuItemDefault.Checked = false;
					break;
				case VisualStyle.VisualStudio2005:
					menuItemClassic.Checked = false;					
					menuItemOffice2003.Checked = false;
					menuItemVS2003.Checked = false;
					menuItemVS2005.Checked = true;
					menuItemDefault.Checked = false;
					break;
				default:
					menuItemClassic.Checked = false;					
					menuItemOffice2003.Checked = false;
					menuItemVS2003.Checked = false;
					menuItemVS2005.Checked = false;
					menuItemDefault.Checked = true;
					break;
			}

			// Only direct children of the form are visited: groupDocuments, groupEvents,
			// groupAutoHide and barTools. Group1 and Group2 sit inside barTools and are not set
			// here; the designer gives them StyleFromParent = true.
			foreach(Control c in this.Controls)
			{
				if(c is AutoHideBar)
				{
					AutoHideBar bCol = (AutoHideBar)c;
					bCol.VisualStyle = vStyle;
				}
				else if(c is Bar)
				{
					Bar bCol = (Bar)c;
					bCol.VisualStyle = vStyle;
				}
				else if(c is Group)
				{
					// Controls of any other type are left unchanged.
					Group gCol = (Group)c;
					gCol.VisualStyle = vStyle;
				}
			}
		
		}

		/// <summary>
		/// Walks the form's direct children the same way SetVisualStyle does. The menu check is not
		/// touched here, because the click handler has already toggled it.
		/// </summary>
		private void SetTheme(bool theme)
		{
			foreach(Control c in this.Controls)
			{
				if(c is AutoHideBar)
				{
					AutoHideBar bCol = (AutoHideBar)c;
					bCol.UseTheme = theme;
				}
				else if(c is Bar)
				{
					Bar bCol = (Bar)c;
					bCol.UseTheme = theme;
				}
				else if(c is Group)
				{
					Group gCol = (Group)c;
					gCol.UseTheme = theme;
				}
			}
		}
	}
}
