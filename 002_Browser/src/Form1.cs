/*
 * Hosts a tabbed web browser built on the Collector docking library. A left-docked bar holds
 * Favorites, History and Research groups, a document group holds pages that each carry an ActiveX
 * WebBrowser, and a menu, toolbar, address box and status bar sit around them. InitializeComponent
 * builds and wires every control, then Form1_Load selects Favorites and loads the start address
 * into the first page. The address box, Go button and Favorites menu all go through NavigateTo,
 * which drives only the browser on the selected document page. The favorites tree instead reuses
 * or appends pages by index through CreateDocument. Menu and context-menu handlers change the
 * bar's appearance, visual style, theming and group visibility, and push style changes to any
 * AutoHideBar among the form's direct children.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using LidorSystems.Collector;
using LidorSystems.Collector.Style;

namespace Browser
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// 16x16 images for the single Go button on toolBarGoButton.
		/// </summary>
		private System.Windows.Forms.ImageList imageListGoButton;
		/// <summary>
		/// 24x24 images for mainToolbar; its buttons use indices 0 to 6 and 10 from this list.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// 16x16 list shared by the bar, its groups and pages, the side toolbars and both trees, so
		/// the group and tree ImageIndex values point here.
		/// </summary>
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItemExit;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		/// <summary>
		/// Its check mark mirrors barBrowser.Visible: menuItemViewBar_Click sets it and
		/// barBrowser_BarClosed clears it.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItemViewBar;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItemVisualStyle;
		private System.Windows.Forms.MenuItem menuItemClassic;
		private System.Windows.Forms.MenuItem menuItemOffice2003;
		private System.Windows.Forms.MenuItem menuItemVS2003;
		private System.Windows.Forms.MenuItem menuItemVS2005;
		private System.Windows.Forms.MenuItem menuItemDefault;
		private System.Windows.Forms.MenuItem menuItem13;
		/// <summary>
		/// Its Checked state is the theme flag that menuItemThemed_Click pushes to the top-level
		/// Collector controls.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItemThemed;
		private System.Windows.Forms.MenuItem menuItemFavorites;
		private System.Windows.Forms.MenuItem menuItemLS;
		private System.Windows.Forms.MenuItem menuItemLSProducts;
		private System.Windows.Forms.MenuItem menuItemGoogle;
		private System.Windows.Forms.MenuItem menuItemWinForms;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		/// <summary>
		/// Address panel docked at the top; OnAutoHideChanged also hands it to auto-hide bars as
		/// their OuterControl.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolBar toolBarGoButton;
		private System.Windows.Forms.TextBox textBoxAddress;
		private System.Windows.Forms.Label labelAddress;
		private System.Windows.Forms.ToolBarButton toolBarButton20;
		/// <summary>
		/// mainToolbar_ButtonClick dispatches on each button's position in this toolbar, so button
		/// order is significant.
		/// </summary>
		private System.Windows.Forms.ToolBar mainToolbar;
		/// <summary>
		/// Back button; OnWebBrowserCommandStateChange enables or disables it.
		/// </summary>
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		/// <summary>
		/// Forward button; enabled state follows the browser's command state like toolBarButton1.
		/// </summary>
		private System.Windows.Forms.ToolBarButton toolBarButton2;
		private System.Windows.Forms.ToolBarButton toolBarButton5;
		private System.Windows.Forms.ToolBarButton toolBarButton6;
		private System.Windows.Forms.ToolBarButton toolBarButton7;
		private System.Windows.Forms.ToolBarButton toolBarButton8;
		private System.Windows.Forms.ToolBarButton toolBarButton9;
		private System.Windows.Forms.ToolBarButton toolBarButton10;
		private System.Windows.Forms.ToolBarButton toolBarButton15;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.ToolBarButton toolBarButton3;
		private System.Windows.Forms.ToolBarButton toolBarButton4;
		private System.Windows.Forms.ToolBarButton toolBarButton18;
		private System.Windows.Forms.ToolBarButton toolBarButton19;
		/// <summary>
		/// The layout tree splits the 199x391 area at y 171: the top 147 pixels (24 to 171) are
		/// split again at x 99 into Favorites (width 97) and History (width 98), each with a
		/// 4-pixel splitter, and Research takes the bottom 240 from y 175.
		/// </summary>
		private LidorSystems.Collector.Bar barBrowser;
		private LidorSystems.Collector.Group groupFavorites;
		private LidorSystems.Collector.Page pageFavorites;
		/// <summary>
		/// Holds four nodes whose index picks both the destination and the document page slot in
		/// treeFavorites_AfterSelect.
		/// </summary>
		private System.Windows.Forms.TreeView treeFavorites;
		private LidorSystems.Collector.Group groupHistory;
		private LidorSystems.Collector.Page pageHistory;
		private System.Windows.Forms.TreeView treeView2;
		private System.Windows.Forms.ToolBar toolBar3;
		private LidorSystems.Collector.Group groupResearch;
		private LidorSystems.Collector.Page pageResearch;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// Document group that starts with page1 holding axWebBrowser1; its tab strip is turned on
		/// once there is more than one page.
		/// </summary>
		private LidorSystems.Collector.Group groupDocuments;
		private LidorSystems.Collector.Page page1;
		/// <summary>
		/// Designer-created browser on page1; mainToolbar_ButtonClick falls back to it when no
		/// browser page is selected.
		/// </summary>
		private AxSHDocVw.AxWebBrowser axWebBrowser1;
		private System.Windows.Forms.ToolBar toolBar;
		/// <summary>
		/// Owns the image lists created with it, and Dispose releases them.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Only builds the controls; the first navigation waits for Form1_Load.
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
			// Managed components are released only on an explicit Dispose call, not from the
			// finalizer path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base Form disposal also disposes the child controls, including every browser
			// page.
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
			LidorSystems.Collector.Layer layer4 = new LidorSystems.Collector.Layer();
			LidorSystems.Collector.Layer layer5 = new LidorSystems.Collector.Layer();
			LidorSystems.Collector.Style.BarStyle barStyle1 = new LidorSystems.Collector.Style.BarStyle();
			LidorSystems.Collector.Style.GroupStyle groupStyle1 = new LidorSystems.Collector.Style.GroupStyle();
			LidorSystems.Collector.Style.GroupStyle pageStyle = new LidorSystems.Collector.Style.GroupStyle();
			LidorSystems.Collector.Style.PageStyle pageStyle1 = new LidorSystems.Collector.Style.PageStyle();
			this.groupFavorites = new LidorSystems.Collector.Group();
			this.pageFavorites = new LidorSystems.Collector.Page();
			this.treeFavorites = new System.Windows.Forms.TreeView();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.toolBar = new System.Windows.Forms.ToolBar();
			this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
			this.groupHistory = new LidorSystems.Collector.Group();
			this.pageHistory = new LidorSystems.Collector.Page();
			this.treeView2 = new System.Windows.Forms.TreeView();
			this.toolBar3 = new System.Windows.Forms.ToolBar();
			this.toolBarButton18 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton19 = new System.Windows.Forms.ToolBarButton();
			this.groupResearch = new LidorSystems.Collector.Group();
			this.pageResearch = new LidorSystems.Collector.Page();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.imageListGoButton = new System.Windows.Forms.ImageList(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItemExit = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItemViewBar = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItemVisualStyle = new System.Windows.Forms.MenuItem();
			this.menuItemClassic = new System.Windows.Forms.MenuItem();
			this.menuItemOffice2003 = new System.Windows.Forms.MenuItem();
			this.menuItemVS2003 = new System.Windows.Forms.MenuItem();
			this.menuItemVS2005 = new System.Windows.Forms.MenuItem();
			this.menuItemDefault = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.menuItemThemed = new System.Windows.Forms.MenuItem();
			this.menuItemFavorites = new System.Windows.Forms.MenuItem();
			this.menuItemLS = new System.Windows.Forms.MenuItem();
			this.menuItemLSProducts = new System.Windows.Forms.MenuItem();
			this.menuItemGoogle = new System.Windows.Forms.MenuItem();
			this.menuItemWinForms = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolBarGoButton = new System.Windows.Forms.ToolBar();
			this.toolBarButton20 = new System.Windows.Forms.ToolBarButton();
			this.textBoxAddress = new System.Windows.Forms.TextBox();
			this.labelAddress = new System.Windows.Forms.Label();
			this.mainToolbar = new System.Windows.Forms.ToolBar();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton5 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton6 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton7 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton8 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton9 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton10 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton15 = new System.Windows.Forms.ToolBarButton();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.barBrowser = new LidorSystems.Collector.Bar();
			this.groupDocuments = new LidorSystems.Collector.Group();
			this.page1 = new LidorSystems.Collector.Page();
			this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
			((System.ComponentModel.ISupportInitialize)(this.groupFavorites)).BeginInit();
			this.groupFavorites.SuspendLayout();
			this.pageFavorites.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupHistory)).BeginInit();
			this.groupHistory.SuspendLayout();
			this.pageHistory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupResearch)).BeginInit();
			this.groupResearch.SuspendLayout();
			this.pageResearch.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barBrowser)).BeginInit();
			this.barBrowser.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupDocuments)).BeginInit();
			this.groupDocuments.SuspendLayout();
			this.page1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupFavorites
			// 
			this.groupFavorites.AllowDocking = LidorSystems.Collector.DockPermission.None;
			this.groupFavorites.AllowDrag = false;
			this.groupFavorites.AllowFloat = false;
			this.groupFavorites.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groupFavorites.CloseAction = LidorSystems.Collector.CloseAction.Hide;
			this.groupFavorites.Controls.Add(this.pageFavorites);
			this.groupFavorites.Cursor = System.Windows.Forms.Cursors.Default;
			this.groupFavorites.DockStyle = System.Windows.Forms.DockStyle.Fill;
			this.groupFavorites.Expanded = false;
			this.groupFavorites.FocusRectangle = false;
			this.groupFavorites.ImageIndex = 9;
			this.groupFavorites.ImageList = this.imageList2;
			this.groupFavorites.Location = new System.Drawing.Point(2, 24);
			this.groupFavorites.Name = "groupFavorites";
			this.groupFavorites.Pages.AddRange(new LidorSystems.Collector.Page[] {
																					 this.pageFavorites});
			this.groupFavorites.SelectedPage = this.pageFavorites;
			this.groupFavorites.Size = new System.Drawing.Size(199, 22);
			this.groupFavorites.StyleFromParent = true;
			this.groupFavorites.TabIndex = 0;
			this.groupFavorites.TabStrip = false;
			this.groupFavorites.Text = "Favorites";
			this.groupFavorites.AutoHideChanged += new LidorSystems.Collector.CollectorEventHandler(this.OnAutoHideChanged);
			this.groupFavorites.GroupClosed += new LidorSystems.Collector.CollectorEventHandler(this.OnGroupClosed);
			// 
			// pageFavorites
			// 
			this.pageFavorites.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.pageFavorites.Controls.Add(this.treeFavorites);
			this.pageFavorites.Controls.Add(this.toolBar);
			this.pageFavorites.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pageFavorites.ImageIndex = 9;
			this.pageFavorites.Location = new System.Drawing.Point(1, 44);
			this.pageFavorites.Name = "pageFavorites";
			this.pageFavorites.Size = new System.Drawing.Size(197, 340);
			this.pageFavorites.StyleFromParent = true;
			this.pageFavorites.TabIndex = 0;
			this.pageFavorites.TableObject = null;
			this.pageFavorites.Text = "Favorites";
			// 
			// treeFavorites
			// 
			this.treeFavorites.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeFavorites.ImageIndex = 2;
			this.treeFavorites.ImageList = this.imageList2;
			this.treeFavorites.Location = new System.Drawing.Point(0, 28);
			this.treeFavorites.Name = "treeFavorites";
			this.treeFavorites.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
																					  new System.Windows.Forms.TreeNode("Sample Vendor Web Site", 12, 12),
																					  new System.Windows.Forms.TreeNode("Sample Vendor Products", 12, 12),
																					  new System.Windows.Forms.TreeNode("Google Search", 13, 13),
																					  new System.Windows.Forms.TreeNode("Windows Forms .NET", 14, 14)});
			this.treeFavorites.SelectedImageIndex = 2;
			this.treeFavorites.ShowRootLines = false;
			this.treeFavorites.Size = new System.Drawing.Size(197, 312);
			this.treeFavorites.TabIndex = 3;
			this.treeFavorites.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeFavorites_AfterSelect);
			// 
			// imageList2
			// 
			this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// toolBar
			// 
			this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																					   this.toolBarButton3,
																					   this.toolBarButton4});
			this.toolBar.DropDownArrows = true;
			this.toolBar.ImageList = this.imageList2;
			this.toolBar.Location = new System.Drawing.Point(0, 0);
			this.toolBar.Name = "toolBar";
			this.toolBar.ShowToolTips = true;
			this.toolBar.Size = new System.Drawing.Size(197, 28);
			this.toolBar.TabIndex = 2;
			this.toolBar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.toolBar.Wrappable = false;
			this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
			// 
			// toolBarButton3
			// 
			this.toolBarButton3.ImageIndex = 0;
			this.toolBarButton3.Text = " Add...";
			// 
			// toolBarButton4
			// 
			this.toolBarButton4.ImageIndex = 0;
			this.toolBarButton4.Text = " Organize...";
			// 
			// groupHistory
			// 
			this.groupHistory.AllowDocking = LidorSystems.Collector.DockPermission.None;
			this.groupHistory.AllowDrag = false;
			this.groupHistory.AllowFloat = false;
			this.groupHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groupHistory.CloseAction = LidorSystems.Collector.CloseAction.Hide;
			this.groupHistory.Controls.Add(this.pageHistory);
			this.groupHistory.Cursor = System.Windows.Forms.Cursors.Default;
			this.groupHistory.DockStyle = System.Windows.Forms.DockStyle.Right;
			this.groupHistory.Expanded = false;
			this.groupHistory.FocusRectangle = false;
			this.groupHistory.ImageIndex = 10;
			this.groupHistory.ImageList = this.imageList2;
			this.groupHistory.Location = new System.Drawing.Point(2, 48);
			this.groupHistory.Name = "groupHistory";
			this.groupHistory.Pages.AddRange(new LidorSystems.Collector.Page[] {
																				   this.pageHistory});
			this.groupHistory.SelectedPage = this.pageHistory;
			this.groupHistory.Size = new System.Drawing.Size(199, 22);
			this.groupHistory.StyleFromParent = true;
			this.groupHistory.TabIndex = 1;
			this.groupHistory.TabStrip = false;
			this.groupHistory.Text = "History";
			this.groupHistory.AutoHideChanged += new LidorSystems.Collector.CollectorEventHandler(this.OnAutoHideChanged);
			this.groupHistory.GroupClosed += new LidorSystems.Collector.CollectorEventHandler(this.OnGroupClosed);
			// 
			// pageHistory
			// 
			this.pageHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.pageHistory.Controls.Add(this.treeView2);
			this.pageHistory.Controls.Add(this.toolBar3);
			this.pageHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pageHistory.ImageIndex = 10;
			this.pageHistory.Location = new System.Drawing.Point(1, 44);
			this.pageHistory.Name = "pageHistory";
			this.pageHistory.Size = new System.Drawing.Size(197, 340);
			this.pageHistory.StyleFromParent = true;
			this.pageHistory.TabIndex = 0;
			this.pageHistory.TableObject = null;
			this.pageHistory.Text = "History";
			// 
			// treeView2
			// 
			this.treeView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView2.FullRowSelect = true;
			this.treeView2.HotTracking = true;
			this.treeView2.ImageIndex = 4;
			this.treeView2.ImageList = this.imageList2;
			this.treeView2.Indent = 19;
			this.treeView2.Location = new System.Drawing.Point(0, 28);
			this.treeView2.Name = "treeView2";
			this.treeView2.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
																				  new System.Windows.Forms.TreeNode("3 Weeks Ago"),
																				  new System.Windows.Forms.TreeNode("2 Weeks Ago"),
																				  new System.Windows.Forms.TreeNode("Last Week"),
																				  new System.Windows.Forms.TreeNode("Monday"),
																				  new System.Windows.Forms.TreeNode("Today", new System.Windows.Forms.TreeNode[] {
																																									  new System.Windows.Forms.TreeNode("Sample Vendor (www.samplevendor.example)", 5, 5),
																																									  new System.Windows.Forms.TreeNode("google (www.google.com)", 5, 5),
																																									  new System.Windows.Forms.TreeNode("Windows Forms .NET (www.windowsforms.net)", 5, 5)})});
			this.treeView2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.treeView2.Scrollable = false;
			this.treeView2.SelectedImageIndex = 4;
			this.treeView2.ShowLines = false;
			this.treeView2.ShowPlusMinus = false;
			this.treeView2.ShowRootLines = false;
			this.treeView2.Size = new System.Drawing.Size(197, 312);
			this.treeView2.TabIndex = 5;
			// 
			// toolBar3
			// 
			this.toolBar3.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.toolBarButton18,
																						this.toolBarButton19});
			this.toolBar3.DropDownArrows = true;
			this.toolBar3.ImageList = this.imageList2;
			this.toolBar3.Location = new System.Drawing.Point(0, 0);
			this.toolBar3.Name = "toolBar3";
			this.toolBar3.ShowToolTips = true;
			this.toolBar3.Size = new System.Drawing.Size(197, 28);
			this.toolBar3.TabIndex = 4;
			this.toolBar3.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.toolBar3.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
			// 
			// toolBarButton18
			// 
			this.toolBarButton18.Text = "View";
			// 
			// toolBarButton19
			// 
			this.toolBarButton19.ImageIndex = 3;
			this.toolBarButton19.Text = "Search";
			// 
			// groupResearch
			// 
			this.groupResearch.AllowDocking = LidorSystems.Collector.DockPermission.None;
			this.groupResearch.AllowDrag = false;
			this.groupResearch.AllowFloat = false;
			this.groupResearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groupResearch.CloseAction = LidorSystems.Collector.CloseAction.Hide;
			this.groupResearch.Controls.Add(this.pageResearch);
			this.groupResearch.Cursor = System.Windows.Forms.Cursors.Default;
			this.groupResearch.DockStyle = System.Windows.Forms.DockStyle.Bottom;
			this.groupResearch.FocusRectangle = false;
			this.groupResearch.ImageIndex = 11;
			this.groupResearch.ImageList = this.imageList2;
			this.groupResearch.Location = new System.Drawing.Point(2, 72);
			this.groupResearch.Name = "groupResearch";
			this.groupResearch.Pages.AddRange(new LidorSystems.Collector.Page[] {
																					this.pageResearch});
			this.groupResearch.SelectedPage = this.pageResearch;
			this.groupResearch.Size = new System.Drawing.Size(199, 364);
			this.groupResearch.StyleFromParent = true;
			this.groupResearch.TabIndex = 2;
			this.groupResearch.TabStrip = false;
			this.groupResearch.Text = "Research";
			this.groupResearch.AutoHideChanged += new LidorSystems.Collector.CollectorEventHandler(this.OnAutoHideChanged);
			this.groupResearch.GroupClosed += new LidorSystems.Collector.CollectorEventHandler(this.OnGroupClosed);
			// 
			// pageResearch
			// 
			this.pageResearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.pageResearch.Controls.Add(this.linkLabel2);
			this.pageResearch.Controls.Add(this.linkLabel1);
			this.pageResearch.Controls.Add(this.label1);
			this.pageResearch.Controls.Add(this.listBox1);
			this.pageResearch.Controls.Add(this.comboBox1);
			this.pageResearch.Controls.Add(this.pictureBox1);
			this.pageResearch.Controls.Add(this.textBox1);
			this.pageResearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pageResearch.ImageIndex = 11;
			this.pageResearch.Location = new System.Drawing.Point(1, 23);
			this.pageResearch.Name = "pageResearch";
			this.pageResearch.Size = new System.Drawing.Size(197, 340);
			this.pageResearch.StyleFromParent = true;
			this.pageResearch.TabIndex = 0;
			this.pageResearch.TableObject = null;
			this.pageResearch.Text = "Research";
			// 
			// linkLabel2
			// 
			this.linkLabel2.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel2.Image = ((System.Drawing.Image)(resources.GetObject("linkLabel2.Image")));
			this.linkLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabel2.LinkColor = System.Drawing.Color.MediumBlue;
			this.linkLabel2.Location = new System.Drawing.Point(6, 290);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(152, 23);
			this.linkLabel2.TabIndex = 13;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Research options...";
			this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// linkLabel1
			// 
			this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel1.Image = ((System.Drawing.Image)(resources.GetObject("linkLabel1.Image")));
			this.linkLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabel1.LinkColor = System.Drawing.Color.MediumBlue;
			this.linkLabel1.Location = new System.Drawing.Point(6, 270);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(114, 23);
			this.linkLabel1.TabIndex = 12;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Get Services";
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(6, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 18);
			this.label1.TabIndex = 11;
			this.label1.Text = "Search for:";
			// 
			// listBox1
			// 
			this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.listBox1.ItemHeight = 15;
			this.listBox1.Location = new System.Drawing.Point(6, 83);
			this.listBox1.Name = "listBox1";
			this.listBox1.ScrollAlwaysVisible = true;
			this.listBox1.Size = new System.Drawing.Size(186, 184);
			this.listBox1.TabIndex = 10;
			// 
			// comboBox1
			// 
			this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.comboBox1.Location = new System.Drawing.Point(6, 55);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(186, 23);
			this.comboBox1.TabIndex = 9;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(174, 31);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 8;
			this.pictureBox1.TabStop = false;
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(6, 29);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(166, 21);
			this.textBox1.TabIndex = 7;
			this.textBox1.Text = "";
			// 
			// imageListGoButton
			// 
			this.imageListGoButton.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageListGoButton.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListGoButton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGoButton.ImageStream")));
			this.imageListGoButton.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(24, 24);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem1,
																					  this.menuItem2,
																					  this.menuItem3,
																					  this.menuItemFavorites,
																					  this.menuItem5,
																					  this.menuItem6});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemExit});
			this.menuItem1.Text = "&File";
			// 
			// menuItemExit
			// 
			this.menuItemExit.Index = 0;
			this.menuItemExit.Shortcut = System.Windows.Forms.Shortcut.AltF4;
			this.menuItemExit.Text = "E&xit";
			this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "Edit";
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemViewBar,
																					  this.menuItem4,
																					  this.menuItemVisualStyle});
			this.menuItem3.Text = "View";
			// 
			// menuItemViewBar
			// 
			this.menuItemViewBar.Checked = true;
			this.menuItemViewBar.Index = 0;
			this.menuItemViewBar.Text = "Navigation pane visible";
			this.menuItemViewBar.Click += new System.EventHandler(this.menuItemViewBar_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 1;
			this.menuItem4.Text = "-";
			// 
			// menuItemVisualStyle
			// 
			this.menuItemVisualStyle.Index = 2;
			this.menuItemVisualStyle.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								this.menuItemClassic,
																								this.menuItemOffice2003,
																								this.menuItemVS2003,
																								this.menuItemVS2005,
																								this.menuItemDefault,
																								this.menuItem13,
																								this.menuItemThemed});
			this.menuItemVisualStyle.Text = "Visual Style";
			// 
			// menuItemClassic
			// 
			this.menuItemClassic.Index = 0;
			this.menuItemClassic.Text = "Classic";
			this.menuItemClassic.Click += new System.EventHandler(this.menuItemClassic_Click);
			// 
			// menuItemOffice2003
			// 
			this.menuItemOffice2003.Index = 1;
			this.menuItemOffice2003.Text = "Office 2003";
			this.menuItemOffice2003.Click += new System.EventHandler(this.menuItemOffice2003_Click);
			// 
			// menuItemVS2003
			// 
			this.menuItemVS2003.Index = 2;
			this.menuItemVS2003.Text = "Visual Studio 2003";
			this.menuItemVS2003.Click += new System.EventHandler(this.menuItemVS2003_Click);
			// 
			// menuItemVS2005
			// 
			this.menuItemVS2005.Index = 3;
			this.menuItemVS2005.Text = "Visual Studio 2005";
			this.menuItemVS2005.Click += new System.EventHandler(this.menuItemVS2005_Click);
			// 
			// menuItemDefault
			// 
			this.menuItemDefault.Index = 4;
			this.menuItemDefault.Text = "Default";
			this.menuItemDefault.Click += new System.EventHandler(this.menuItemDefault_Click);
			// 
			// menuItem13
			// 
			this.menuItem13.Index = 5;
			this.menuItem13.Text = "-";
			// 
			// menuItemThemed
			// 
			this.menuItemThemed.Index = 6;
			this.menuItemThemed.Text = "Theme Aware";
			this.menuItemThemed.Click += new System.EventHandler(this.menuItemThemed_Click);
			// 
			// menuItemFavorites
			// 
			this.menuItemFavorites.Index = 3;
			this.menuItemFavorites.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							  this.menuItemLS,
																							  this.menuItemLSProducts,
																							  this.menuItemGoogle,
																							  this.menuItemWinForms});
			this.menuItemFavorites.Text = "Favorites";
			// 
			// menuItemLS
			// 
			this.menuItemLS.Index = 0;
			this.menuItemLS.Text = "Sample Vendor Website";
			this.menuItemLS.Click += new System.EventHandler(this.menuItemLS_Click);
			// 
			// menuItemLSProducts
			// 
			this.menuItemLSProducts.Index = 1;
			this.menuItemLSProducts.Text = "Sample Vendor Products";
			this.menuItemLSProducts.Click += new System.EventHandler(this.menuItemLSProducts_Click);
			// 
			// menuItemGoogle
			// 
			this.menuItemGoogle.Index = 2;
			this.menuItemGoogle.Text = "Google Search";
			this.menuItemGoogle.Click += new System.EventHandler(this.menuItemGoogle_Click);
			// 
			// menuItemWinForms
			// 
			this.menuItemWinForms.Index = 3;
			this.menuItemWinForms.Text = "WindowsForms.NET";
			this.menuItemWinForms.Click += new System.EventHandler(this.menuItemWinForms_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 4;
			this.menuItem5.Text = "Tools";
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 5;
			this.menuItem6.Text = "Help";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.toolBarGoButton);
			this.panel1.Controls.Add(this.textBoxAddress);
			this.panel1.Controls.Add(this.labelAddress);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 36);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(670, 28);
			this.panel1.TabIndex = 4;
			// 
			// toolBarGoButton
			// 
			this.toolBarGoButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.toolBarGoButton.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																							   this.toolBarButton20});
			this.toolBarGoButton.ButtonSize = new System.Drawing.Size(48, 20);
			this.toolBarGoButton.Divider = false;
			this.toolBarGoButton.Dock = System.Windows.Forms.DockStyle.None;
			this.toolBarGoButton.DropDownArrows = true;
			this.toolBarGoButton.ImageList = this.imageListGoButton;
			this.toolBarGoButton.Location = new System.Drawing.Point(618, 3);
			this.toolBarGoButton.Name = "toolBarGoButton";
			this.toolBarGoButton.ShowToolTips = true;
			this.toolBarGoButton.Size = new System.Drawing.Size(50, 26);
			this.toolBarGoButton.TabIndex = 3;
			this.toolBarGoButton.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.toolBarGoButton.Click += new System.EventHandler(this.toolBarGoButton_Click);
			// 
			// toolBarButton20
			// 
			this.toolBarButton20.ImageIndex = 0;
			this.toolBarButton20.Text = "&Go";
			// 
			// textBoxAddress
			// 
			this.textBoxAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxAddress.Location = new System.Drawing.Point(56, 4);
			this.textBoxAddress.Name = "textBoxAddress";
			this.textBoxAddress.Size = new System.Drawing.Size(558, 20);
			this.textBoxAddress.TabIndex = 2;
			this.textBoxAddress.Text = "";
			this.textBoxAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAddress_KeyDown);
			// 
			// labelAddress
			// 
			this.labelAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelAddress.BackColor = System.Drawing.Color.Transparent;
			this.labelAddress.Location = new System.Drawing.Point(4, 4);
			this.labelAddress.Name = "labelAddress";
			this.labelAddress.Size = new System.Drawing.Size(50, 20);
			this.labelAddress.TabIndex = 1;
			this.labelAddress.Text = "Address";
			this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mainToolbar
			// 
			this.mainToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.mainToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						   this.toolBarButton1,
																						   this.toolBarButton2,
																						   this.toolBarButton5,
																						   this.toolBarButton6,
																						   this.toolBarButton7,
																						   this.toolBarButton8,
																						   this.toolBarButton9,
																						   this.toolBarButton10,
																						   this.toolBarButton15});
			this.mainToolbar.DropDownArrows = true;
			this.mainToolbar.ImageList = this.imageList1;
			this.mainToolbar.Location = new System.Drawing.Point(0, 0);
			this.mainToolbar.Name = "mainToolbar";
			this.mainToolbar.ShowToolTips = true;
			this.mainToolbar.Size = new System.Drawing.Size(670, 36);
			this.mainToolbar.TabIndex = 3;
			this.mainToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.mainToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.mainToolbar_ButtonClick);
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.ImageIndex = 0;
			this.toolBarButton1.Text = " Back";
			// 
			// toolBarButton2
			// 
			this.toolBarButton2.ImageIndex = 1;
			// 
			// toolBarButton5
			// 
			this.toolBarButton5.ImageIndex = 2;
			// 
			// toolBarButton6
			// 
			this.toolBarButton6.ImageIndex = 3;
			// 
			// toolBarButton7
			// 
			this.toolBarButton7.ImageIndex = 4;
			// 
			// toolBarButton8
			// 
			this.toolBarButton8.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// toolBarButton9
			// 
			this.toolBarButton9.ImageIndex = 5;
			this.toolBarButton9.Text = "Search";
			// 
			// toolBarButton10
			// 
			this.toolBarButton10.ImageIndex = 6;
			this.toolBarButton10.Text = "Favorites";
			// 
			// toolBarButton15
			// 
			this.toolBarButton15.ImageIndex = 10;
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 502);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(670, 22);
			this.statusBar1.TabIndex = 6;
			this.statusBar1.Text = "statusBar";
			// 
			// barBrowser
			// 
			this.barBrowser.AllowDrag = false;
			this.barBrowser.AllowFloat = false;
			this.barBrowser.CloseAction = LidorSystems.Collector.CloseAction.Hide;
			this.barBrowser.Controls.Add(this.groupFavorites);
			this.barBrowser.Controls.Add(this.groupHistory);
			this.barBrowser.Controls.Add(this.groupResearch);
			this.barBrowser.ControlState = LidorSystems.Collector.ControlState.Normal;
			this.barBrowser.Cursor = System.Windows.Forms.Cursors.Default;
			this.barBrowser.Dock = System.Windows.Forms.DockStyle.Left;
			this.barBrowser.FocusRectangle = false;
			this.barBrowser.Groups.AddRange(new LidorSystems.Collector.Group[] {
																				  this.groupFavorites,
																				  this.groupHistory,
																				  this.groupResearch});
			this.barBrowser.Image = ((System.Drawing.Image)(resources.GetObject("barBrowser.Image")));
			this.barBrowser.ImageList = this.imageList2;
			this.barBrowser.Location = new System.Drawing.Point(0, 64);
			this.barBrowser.Name = "barBrowser";
			layer1.Bounds = new System.Drawing.Rectangle(2, 24, 199, 391);
			layer2.Bounds = new System.Drawing.Rectangle(2, 24, 199, 147);
			layer3.Bounds = new System.Drawing.Rectangle(2, 24, 97, 147);
			layer3.Group = this.groupFavorites;
			layer2.LeftLayer = layer3;
			layer4.Bounds = new System.Drawing.Rectangle(103, 24, 98, 147);
			layer4.Group = this.groupHistory;
			layer2.RightLayer = layer4;
			layer2.SpliterType = LidorSystems.Collector.SpliterType.Vertical;
			layer2.SplitRectangle = new System.Drawing.Rectangle(99, 24, 4, 147);
			layer1.LeftLayer = layer2;
			layer5.Bounds = new System.Drawing.Rectangle(2, 175, 199, 240);
			layer5.Group = this.groupResearch;
			layer1.RightLayer = layer5;
			layer1.SpliterType = LidorSystems.Collector.SpliterType.Horizontal;
			layer1.SplitRectangle = new System.Drawing.Rectangle(2, 171, 199, 4);
			this.barBrowser.RootLayer = layer1;
			this.barBrowser.SelectedGroup = this.groupResearch;
			this.barBrowser.Size = new System.Drawing.Size(206, 438);
			groupStyle1.AutoHideButton = true;
			groupStyle1.ContextMenuButton = false;
			groupStyle1.ExpandButton = false;
			groupStyle1.MoveButton = true;
			barStyle1.GroupStyle = groupStyle1;
			this.barBrowser.Style = barStyle1;
			this.barBrowser.TabIndex = 7;
			this.barBrowser.Text = "Browser";
			this.barBrowser.BarClosed += new LidorSystems.Collector.CollectorEventHandler(this.barBrowser_BarClosed);
			this.barBrowser.ContextMenuButtonClick += new LidorSystems.Collector.CollectorEventHandler(this.barBrowser_ContextMenuButtonClick);
			this.barBrowser.GroupClosed += new LidorSystems.Collector.CollectorEventHandler(this.OnGroupClosed);
			// 
			// groupDocuments
			// 
			this.groupDocuments.AcceptType = LidorSystems.Collector.AcceptType.Page;
			this.groupDocuments.AllowDocking = LidorSystems.Collector.DockPermission.DockFill;
			this.groupDocuments.AllowFloat = false;
			this.groupDocuments.AllowResize = false;
			this.groupDocuments.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.groupDocuments.Controls.Add(this.page1);
			this.groupDocuments.ControlState = LidorSystems.Collector.ControlState.Normal;
			this.groupDocuments.ControlType = LidorSystems.Collector.ControlType.Document;
			this.groupDocuments.Cursor = System.Windows.Forms.Cursors.Default;
			this.groupDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupDocuments.Header = false;
			this.groupDocuments.Location = new System.Drawing.Point(206, 64);
			this.groupDocuments.Name = "groupDocuments";
			this.groupDocuments.Pages.AddRange(new LidorSystems.Collector.Page[] {
																					 this.page1});
			this.groupDocuments.SelectedPage = this.page1;
			this.groupDocuments.Size = new System.Drawing.Size(464, 438);
			pageStyle1.Margin = new LidorSystems.Collector.Margin(2, 2, 2, 2);
			pageStyle.PageStyle = pageStyle1;
			this.groupDocuments.Style = pageStyle;
			this.groupDocuments.TabIndex = 8;
			this.groupDocuments.TabStrip = false;
			this.groupDocuments.Text = "group1";
			this.groupDocuments.GroupClosing += new LidorSystems.Collector.CancelableCollectorEventHandler(this.groupDocuments_GroupClosing);
			// 
			// page1
			// 
			this.page1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.page1.Controls.Add(this.axWebBrowser1);
			this.page1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.page1.Location = new System.Drawing.Point(1, 1);
			this.page1.Name = "page1";
			this.page1.Size = new System.Drawing.Size(462, 436);
			this.page1.StyleFromParent = true;
			this.page1.TabIndex = 0;
			this.page1.TableObject = null;
			this.page1.Text = "Document 1";
			// 
			// axWebBrowser1
			// 
			this.axWebBrowser1.ContainingControl = this;
			this.axWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axWebBrowser1.Enabled = true;
			this.axWebBrowser1.Location = new System.Drawing.Point(0, 0);
			this.axWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser1.OcxState")));
			this.axWebBrowser1.Size = new System.Drawing.Size(462, 436);
			this.axWebBrowser1.TabIndex = 0;
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(670, 524);
			this.Controls.Add(this.groupDocuments);
			this.Controls.Add(this.barBrowser);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.mainToolbar);
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Browser";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupFavorites)).EndInit();
			this.groupFavorites.ResumeLayout(false);
			this.pageFavorites.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupHistory)).EndInit();
			this.groupHistory.ResumeLayout(false);
			this.pageHistory.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupResearch)).EndInit();
			this.groupResearch.ResumeLayout(false);
			this.pageResearch.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.barBrowser)).EndInit();
			this.barBrowser.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupDocuments)).EndInit();
			this.groupDocuments.ResumeLayout(false);
			this.page1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// The STAThread attribute on Main is required for hosting the ActiveX browser; Run
			// returns when this form closes.
			Application.Run(new Form1());
		}

		// -------------------------------------------------------------------------------------------
		private void barBrowser_ContextMenuButtonClick(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			// The menu is rebuilt on every click, so each state flag below reflects the bar as it
			// is at that moment.
			ContextMenu mnu = new ContextMenu();

			// Create action menu item
			mnu.MenuItems.Add(new CollectorMenuItem(MenuItemType.Action, null, "Action Menu", this.Font, null));

			// Create appearance menu items
			ControlAppearance cAppearance = ControlAppearance.Vertical;
			// With no Style object the menu treats the bar as Vertical, and SetAppearance then
			// ignores any choice.
			if (barBrowser.Style != null)
				cAppearance = barBrowser.Style.Appearance;

			// Each child item gets a handler plus a flag saying whether its value equals
			// cAppearance, so the current appearance is marked.
			CollectorMenuItem cAppearanceMenuItem = new CollectorMenuItem(MenuItemType.Normal, null, "Appearance", this.Font, null);
			cAppearanceMenuItem.MenuItems.Add(new CollectorMenuItem(MenuItemType.Normal, null, "Vertical", this.Font, new System.EventHandler(this.OnAppearanceVertical), true, (cAppearance == ControlAppearance.Vertical), null));
			cAppearanceMenuItem.MenuItems.Add(new CollectorMenuItem(MenuItemType.Normal, null, "Horizontal", this.Font, new System.EventHandler(this.OnAppearanceHorizontal), true, (cAppearance == ControlAppearance.Horizontal), null));
			cAppearanceMenuItem.MenuItems.Add(new CollectorMenuItem(MenuItemType.Normal, null, "Selection", this.Font, new System.EventHandler(this.OnAppearanceSelection), true, (cAppearance == ControlAppearance.Selection), null));
			cAppearanceMenuItem.MenuItems.Add(new CollectorMenuItem(MenuItemType.Normal, null, "ToolWindow", this.Font, new System.EventHandler(this.OnAppearanceToolWindow), true, (cAppearance == ControlAppearance.ToolWindow), null));
			mnu.MenuItems.Add(cAppearanceMenuItem);

			// Create visual style menu items
			CollectorMenuItem cVisualStyleMenuItem = new CollectorMenuItem(MenuItemType.Normal, null, "VisualStyle", this.Font, null);
			// Visual style items compare against barBrowser.VisualStyle; their handlers go to
			// SetVisualStyle, not SetAllVisualStyle.
			cVisualStyleMenuItem.MenuItems.Add(new CollectorMenuItem(MenuItemType.Normal, null, "Default", this.Font, new System.EventHandler(this.OnVisualStyleDefault), true, (barBrowser.VisualStyle == LidorSystems.Collector.Style.VisualStyle.Default), null));
			cVisualStyleMenuItem.MenuItems.Add(new CollectorMenuItem(MenuItemType.Normal, null, "Classic", this.Font, new System.EventHandler(this.OnVisualStyleClassic), true, (barBrowser.VisualStyle == LidorSystems.Collector.Style.VisualStyle.Classic), null));
			cVisualStyleMenuItem.MenuItems.Add(new CollectorMenuItem(MenuItemType.Normal, null, "Office2003", this.Font, new System.EventHandler(this.OnVisualStyleOffice2003), true, (barBrowser.VisualStyle == LidorSystems.Collector.Style.VisualStyle.Office2003), null));
			cVisualStyleMenuItem.MenuItems.Add(new CollectorMenuItem(MenuItemType.Normal, null, "VS2003", this.Font, new System.EventHandler(this.OnVisualStyleVS2003), true, (barBrowser.VisualStyle == LidorSystems.Collector.Style.VisualStyle.VS2003), null));
			cVisualStyleMenuItem.MenuItems.Add(new CollectorMenuItem(MenuItemType.Normal, null, "VS2005", this.Font, new System.EventHandler(this.OnVisualStyleVS2005), true, (barBrowser.VisualStyle == LidorSystems.Collector.Style.VisualStyle.VS2005), null));
			// Separator between the style choices and the theme toggle.
			cVisualStyleMenuItem.MenuItems.Add(new CollectorMenuItem(MenuItemType.Separator, null));	// -
			// The flag is the bar's current UseTheme; OnThemed inverts it.
			cVisualStyleMenuItem.MenuItems.Add(new CollectorMenuItem(MenuItemType.Normal, null, "Theme Aware", this.Font, new System.EventHandler(this.OnThemed), true, barBrowser.UseTheme, null));
			mnu.MenuItems.Add(cVisualStyleMenuItem);

			// Create groups menu items
			mnu.MenuItems.Add(new CollectorMenuItem(MenuItemType.Caption, null, "Active Groups", this.Font, null));
			// The flag uses Control.Contains, whether the group is a child control of the bar,
			// while OnFavorites checks the bar's Groups collection instead.
			mnu.MenuItems.Add(new CollectorMenuItem(MenuItemType.Normal, null, "Favorites", this.Font, new System.EventHandler(this.OnFavorites), true, barBrowser.Contains(groupFavorites), null));
			mnu.MenuItems.Add(new CollectorMenuItem(MenuItemType.Normal, null, "History", this.Font, new System.EventHandler(this.OnHistory), true, barBrowser.Contains(groupHistory), null));
			mnu.MenuItems.Add(new CollectorMenuItem(MenuItemType.Normal, null, "Research", this.Font, new System.EventHandler(this.OnResearch), true, barBrowser.Contains(groupResearch), null));


			// The mouse position is converted to bar client coordinates because Show places the
			// menu relative to barBrowser.
			mnu.Show(barBrowser, barBrowser.PointToClient(Control.MousePosition));
		}

		/// <summary>
		/// The four appearance handlers differ only in the value they pass to SetAppearance.
		/// </summary>
		private void OnAppearanceHorizontal(object sender, System.EventArgs e)
		{
			this.SetAppearance(ControlAppearance.Horizontal);
		}

		private void OnAppearanceVertical(object sender, System.EventArgs e)
		{
			this.SetAppearance(ControlAppearance.Vertical);
		}

		private void OnAppearanceSelection(object sender, System.EventArgs e)
		{
			this.SetAppearance(ControlAppearance.Selection);
		}

		private void OnAppearanceToolWindow(object sender, System.EventArgs e)
		{
			this.SetAppearance(ControlAppearance.ToolWindow);
		}

		/// <summary>
		/// Does nothing when the bar has no Style, so the appearance stays unchanged in that case.
		/// </summary>
		private void SetAppearance(ControlAppearance appearance)
		{
			if (barBrowser.Style != null)
				barBrowser.Style.Appearance = appearance;
		}

		private void OnVisualStyleDefault(object sender, System.EventArgs e)
		{
			this.SetVisualStyle(LidorSystems.Collector.Style.VisualStyle.Default);
		}

		private void OnVisualStyleClassic(object sender, System.EventArgs e)
		{
			this.SetVisualStyle(LidorSystems.Collector.Style.VisualStyle.Classic);
		}

		private void OnVisualStyleOffice2003(object sender, System.EventArgs e)
		{
			this.SetVisualStyle(LidorSystems.Collector.Style.VisualStyle.Office2003);
		}

		private void OnVisualStyleVS2003(object sender, System.EventArgs e)
		{
			this.SetVisualStyle(LidorSystems.Collector.Style.VisualStyle.VS2003);
		}

		private void OnVisualStyleVS2005(object sender, System.EventArgs e)
		{
			this.SetVisualStyle(LidorSystems.Collector.Style.VisualStyle.VS2005);
		}

		/// <summary>
		/// Changes the bar and any AutoHideBar that is a direct child of the form; unlike
		/// SetAllVisualStyle it leaves groupDocuments alone.
		/// </summary>
		private void SetVisualStyle(LidorSystems.Collector.Style.VisualStyle vStyle)
		{
			this.barBrowser.VisualStyle = vStyle;

			// Set all AutoHideBars visual style.
			foreach(Control c in this.Controls)
			{
				// Auto-hidden groups sit in AutoHideBar controls on the form rather than in the
				// bar, so they are updated separately to match.
				if (c is AutoHideBar)
					((AutoHideBar)c).VisualStyle = vStyle;
			}
		}

		private void OnThemed(object sender, System.EventArgs e)
		{
			// Toggles the bar first, then copies the new value to the auto-hide bars so they all
			// agree.
			this.barBrowser.UseTheme = !this.barBrowser.UseTheme;

			// Set all AutoHideBars theme property.
			foreach(Control c in this.Controls)
			{
				if (c is AutoHideBar)
					((AutoHideBar)c).UseTheme = barBrowser.UseTheme;
			}
		}

		/// <summary>
		/// Only a group still in the bar's Groups collection is made visible and selected;
		/// otherwise the click does nothing.
		/// </summary>
		private void OnFavorites(object sender, System.EventArgs e)
		{
			if (barBrowser.Groups.Contains(groupFavorites))
			{
				groupFavorites.Visible = true;
				barBrowser.SelectedGroup = groupFavorites;
			}
		}

		/// <summary>
		/// Same pattern as OnFavorites for the History group.
		/// </summary>
		private void OnHistory(object sender, System.EventArgs e)
		{
			if (barBrowser.Groups.Contains(groupHistory))
			{
				groupHistory.Visible = true;
				barBrowser.SelectedGroup = groupHistory;
			}
		}

		/// <summary>
		/// Same pattern as OnFavorites for the Research group.
		/// </summary>
		private void OnResearch(object sender, System.EventArgs e)
		{
			if (barBrowser.Groups.Contains(groupResearch))
			{
				groupResearch.Visible = true;
				barBrowser.SelectedGroup = groupResearch;
			}
		}

		/// <summary>
		/// Node N targets document page N. If that page exists and holds a browser, it is selected
		/// and navigated; otherwise a new page is appended. For example, with one page, picking
		/// node 2 fails Count &gt; 2, appends "Document 2" at index 1 and navigates it at the end.
		/// </summary>
		private void treeFavorites_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			string destination = "";
			object o = null;
			// Snapshot of the page count, used at the end to tell whether the switch appended a
			// page.
			int count = groupDocuments.Pages.Count;

			// Get the destination address
			switch(treeFavorites.SelectedNode.Index)
			{
				// The first node reuses the first page, which starts as page1 with axWebBrowser1.
				case 0: // http://www.samplevendor.example
					destination = "http://www.samplevendor.example";
					if (groupDocuments.Pages.Count > 0 && groupDocuments.Pages[0].Controls[0] is AxSHDocVw.AxWebBrowser)
					{
						groupDocuments.SelectedPage = groupDocuments.Pages[0];
						((AxSHDocVw.AxWebBrowser)(groupDocuments.Pages[0].Controls[0])).Navigate(destination, ref o, ref o, ref o, ref o);
					}
					else
						groupDocuments.Pages.Add(CreateDocument(destination));
					// Each case only chooses between reuse and append; the appended page is
					// navigated after the switch.
					break;

				case 1: // http://www.samplevendor.example/products/collector
					destination = "http://www.samplevendor.example/products/collector";
					if (groupDocuments.Pages.Count > 1 && groupDocuments.Pages[1].Controls[0] is AxSHDocVw.AxWebBrowser)
					{
						groupDocuments.SelectedPage = groupDocuments.Pages[1];
						((AxSHDocVw.AxWebBrowser)(groupDocuments.Pages[1].Controls[0])).Navigate(destination, ref o, ref o, ref o, ref o);
					}
					else
						groupDocuments.Pages.Add(CreateDocument(destination));
					break;

				case 2: // http://www.google.com
					destination = "http://www.google.com";
					if (groupDocuments.Pages.Count > 2 && groupDocuments.Pages[2].Controls[0] is AxSHDocVw.AxWebBrowser)
					{
						groupDocuments.SelectedPage = groupDocuments.Pages[2];
						((AxSHDocVw.AxWebBrowser)(groupDocuments.Pages[2].Controls[0])).Navigate("http://www.google.com", ref o, ref o, ref o, ref o);
					}
					else
						groupDocuments.Pages.Add(CreateDocument(destination));
					break;

				case 3: // http://www.windowsforms.com
					destination = "http://www.windowsforms.com";
					if (groupDocuments.Pages.Count > 3 && groupDocuments.Pages[3].Controls[0] is AxSHDocVw.AxWebBrowser)
					{
						groupDocuments.SelectedPage = groupDocuments.Pages[3];
						((AxSHDocVw.AxWebBrowser)(groupDocuments.Pages[3].Controls[0])).Navigate("http://www.windowsforms.com", ref o, ref o, ref o, ref o);
					}
					else
						groupDocuments.Pages.Add(CreateDocument(destination));
					break;			
			}
	
			// The tab strip appears once two pages exist; groupDocuments_GroupClosing turns it off
			// again when the group empties.
			if (groupDocuments.Pages.Count > 1)
				groupDocuments.TabStrip = true;	

			// The group may have been hidden by groupDocuments_GroupClosing after its last page
			// closed.
			if (!groupDocuments.Visible)
				groupDocuments.Show();

			// Navigates the page that the switch appended, once the shown group has made its browser;
			// a reused page was navigated in the switch.
			if (groupDocuments.Pages.Count > count)
				((AxSHDocVw.AxWebBrowser)(groupDocuments.Pages[groupDocuments.Pages.Count-1].Controls[0])).Navigate(destination, ref o, ref o, ref o, ref o);
		}

		// ---------------------------------------------------------------------------------
		private LidorSystems.Collector.Page CreateDocument(string destination)
		{
			// Create a new page
			LidorSystems.Collector.Page newPage = new LidorSystems.Collector.Page();
			// The page takes its style from the document group it will join.
			newPage.StyleFromParent = true;
			// The title uses the count before the add, so with 2 pages the new one is "Document
			// 3".
			newPage.Text = "Document " + (groupDocuments.Pages.Count+1).ToString();

			// Add a web browser control to the page
			AxSHDocVw.AxWebBrowser browser = new AxSHDocVw.AxWebBrowser();
			newPage.Controls.Add(browser);
			// ContainingControl sites the ActiveX control on this form, as axWebBrowser1 is in
			// InitializeComponent.
			browser.ContainingControl = this;
			browser.Dock = System.Windows.Forms.DockStyle.Fill;
			browser.Enabled = true;
			// On handle creation the browser replays the Go button once, which loads the address
			// box text into the selected page.
			browser.HandleCreated += new EventHandler(this.OnWebBrowserCreated);
			// These handlers are attached only to browsers created here, so they drive the
			// Back/Forward buttons and the address box.
			browser.CommandStateChange += new AxSHDocVw.DWebBrowserEvents2_CommandStateChangeEventHandler(this.OnWebBrowserCommandStateChange);
			browser.DocumentComplete += new AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEventHandler(this.OnWebBrowserDocumentComplete);

			// The page is returned unattached; the caller adds it to groupDocuments.Pages.
			return newPage;
		}

		// Called when main web browser main toolbar clicked
		private void mainToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Cases follow the order of mainToolbar.Buttons, with the separator at index 5.
			// Reordering or inserting buttons in the designer shifts every case. The browser
			// buttons act on the selected document page, or on axWebBrowser1 when none is selected.
			int n = mainToolbar.Buttons.IndexOf(e.Button);
			AxSHDocVw.AxWebBrowser browser = this.axWebBrowser1;
			// A selected page is used only if its first control is a browser; otherwise the
			// designer browser stays the target.
			if (groupDocuments.SelectedPage != null && groupDocuments.SelectedPage.Controls.Count > 0 && groupDocuments.SelectedPage.Controls[0] is AxSHDocVw.AxWebBrowser)
				browser = (AxSHDocVw.AxWebBrowser)(groupDocuments.SelectedPage.Controls[0]);

	
			switch(n)
			{
				case 0: //  Back
					try
					{
						// Any exception from GoBack is caught and dropped, so the click then has
						// no effect.
						browser.GoBack();
					}
					catch (Exception ex)
					{}
					break;

				case 1: //  Forward
					try
					{
						// Handled the same way as Back: a failing GoForward is ignored.
						browser.GoForward();
					}
					catch (Exception ex)
					{}
					break;

				case 2: //  Stop
					browser.Stop();
					break;

				case 3: // Refresh
					// Refresh2 takes its level by reference, so a local object is needed.
					object vRefreshLevel = null;
					browser.Refresh2(ref vRefreshLevel);
					break;

				case 4: // Home
					browser.GoHome();
					break;
				// The separator still takes slot 5 in the Buttons collection, which is why the
				// later cases start at 6.
				case 5: // Separator				
					break;

				case 6: // Search
					browser.GoSearch();
					break;

				case 7: // Favorites
					// Only changes the bar's selected group; it does not show a hidden bar.
					barBrowser.SelectedGroup = groupFavorites;
					break;

				case 8: // Print
					// SendKeys sends Ctrl+P to the active window, so printing depends on which
					// control has focus.
					System.Windows.Forms.SendKeys.Send("^p");
					break;
			}

		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			// At load, groupDocuments' selected page is page1, so NavigateTo drives axWebBrowser1.
			barBrowser.SelectedGroup = groupFavorites;
			NavigateTo("http://www.samplevendor.example");
		}

		// Enable user to navigate through the address bar
		private void textBoxAddress_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only the Return key navigates; other keys are left to the text box.
			if (e.KeyCode == Keys.Return)
				NavigateTo(textBoxAddress.Text);
		}

		private void toolBarGoButton_Click(object sender, System.EventArgs e)
		{
			NavigateTo(this.textBoxAddress.Text);
		}

		// Called when web browser control handle are created
		private void OnWebBrowserCreated(object sender, System.EventArgs e)
		{
			// Reuses the Go button handler, so the browser loads whatever the address box holds.
			toolBarGoButton_Click(toolBarGoButton, System.EventArgs.Empty);

			// Removing a new delegate with the same target and method detaches the handler, so it
			// runs once per browser.
			if (sender is AxSHDocVw.AxWebBrowser)
				((AxSHDocVw.AxWebBrowser)sender).HandleCreated -= new EventHandler(this.OnWebBrowserCreated);
		}

		// Called when web browser control complete loading a new document
		private void OnWebBrowserDocumentComplete(object sender, AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEvent e)
		{
			// uRL arrives as an object, so it is converted to text for the address box.
			this.textBoxAddress.Text = e.uRL.ToString();
		}

		// Called when the web browser command state changed
		private void OnWebBrowserCommandStateChange(object sender, AxSHDocVw.DWebBrowserEvents2_CommandStateChangeEvent e)
		{
			// Command 2 drives the Back button and command 1 the Forward button; other commands
			// are ignored.
			if (e.command == 2)
				this.toolBarButton1.Enabled = e.enable; // Back
			else if (e.command == 1)
				this.toolBarButton2.Enabled = e.enable; // Forward
		}

		// File->Exit menu was selected
		private void menuItemExit_Click(object sender, System.EventArgs e)
		{
			// Exit closes all forms and ends the message loop started in Main.
			Application.Exit();
		}

		// Called when tool bar button clicked
		private void toolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Not assigned
			MessageBox.Show("Not assigned!");
		}

		// Called when group is closed.
		private void OnGroupClosed(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			// Check if object is a group
			if (ce.CollectorObject is LidorSystems.Collector.Group)
			{
				// Auto-hide is cleared on close, so the group is not left in the auto-hide state
				// when shown again.
				LidorSystems.Collector.Group cGroup = (LidorSystems.Collector.Group)ce.CollectorObject;

				// Check if group Auto Hide. If yes, set the group auto hide to false
				if (cGroup.AutoHide)
					cGroup.AutoHide = false;
			}
		}

		// Called when barBrowser object is closed
		private void barBrowser_BarClosed(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			// Keeps the View menu check in step when the bar is closed from its own close button.
			this.menuItemViewBar.Checked = false;
		}

		// Called when user wants to makes barBrowser object visible or invisible
		private void menuItemViewBar_Click(object sender, System.EventArgs e)
		{
			// Check if barBrowser object exist
			if (barBrowser != null && !barBrowser.IsDisposed)
			{
				// If bar not visible, make sure all groups exist. If not, create a groups
				if (!barBrowser.Visible)
				{
					// Check if history group exist
					if (groupHistory != null && !groupHistory.IsDisposed)
					{
						// Groups removed by closing are put back; they are re-added in the order
						// History, Research, Favorites.
						if (!barBrowser.Groups.Contains(groupHistory))
							barBrowser.Groups.Add(groupHistory);

						// The re-added group takes the bar's current style instead of keeping its
						// own.
						groupHistory.StyleFromParent = true;
						// Auto-hide is turned off so the group comes back docked in the bar.
						groupHistory.AutoHide = false;
						groupHistory.Visible = true;
					}

					// Check if search group exist
					if (groupResearch != null && !groupResearch.IsDisposed)
					{
						if (!barBrowser.Groups.Contains(groupResearch))
							barBrowser.Groups.Add(groupResearch);

						groupResearch.StyleFromParent = true;
						groupResearch.AutoHide = false;
						groupResearch.Visible = true;
					}

					// Check if favorites group exist
					if (groupFavorites != null && !groupFavorites.IsDisposed)
					{
						if (!barBrowser.Groups.Contains(groupFavorites))
							barBrowser.Groups.Add(groupFavorites);

						groupFavorites.StyleFromParent = true;
						groupFavorites.AutoHide = false;
						groupFavorites.Visible = true;
						// Favorites is handled last so it ends up as the selected group.
						barBrowser.SelectedGroup = groupFavorites;
					}
				}

				// Toggle barBrowser visible / invisible 
				barBrowser.Visible = !barBrowser.Visible;
				// The check mark is read back from the bar after the toggle, so the two cannot
				// drift apart here.
				this.menuItemViewBar.Checked = barBrowser.Visible;
			
				// Update barBrowser layout
				if (barBrowser.Visible)
					barBrowser.UpdateLayout();
			}
		}

		/// <summary>
		/// Each Favorites menu item calls NavigateTo, which loads the selected page instead of
		/// opening a new one.
		/// </summary>
		private void menuItemLS_Click(object sender, System.EventArgs e)
		{
			NavigateTo("http://www.samplevendor.example");
		}

		private void menuItemLSProducts_Click(object sender, System.EventArgs e)
		{
			NavigateTo("http://www.samplevendor.example/products/collector");
		}

		private void menuItemGoogle_Click(object sender, System.EventArgs e)
		{
			NavigateTo("http://www.google.com");
		}

		private void menuItemWinForms_Click(object sender, System.EventArgs e)
		{
			NavigateTo("http://www.windowsforms.com");
		}

		private void menuItemClassic_Click(object sender, System.EventArgs e)
		{
			this.SetAllVisualStyle(LidorSystems.Collector.Style.VisualStyle.Classic);
		}

		private void menuItemOffice2003_Click(object sender, System.EventArgs e)
		{
			this.SetAllVisualStyle(LidorSystems.Collector.Style.VisualStyle.Office2003);		
		}

		private void menuItemVS2003_Click(object sender, System.EventArgs e)
		{
			this.SetAllVisualStyle(LidorSystems.Collector.Style.VisualStyle.VS2003);
		}

		private void menuItemVS2005_Click(object sender, System.EventArgs e)
		{
			this.SetAllVisualStyle(LidorSystems.Collector.Style.VisualStyle.VS2005);
		}

		private void menuItemDefault_Click(object sender, System.EventArgs e)
		{
			this.SetAllVisualStyle(LidorSystems.Collector.Style.VisualStyle.Default);
		}

		// Set visual style to the barBrowser and all AutoHideBars
		private void SetAllVisualStyle(LidorSystems.Collector.Style.VisualStyle vStyle)
		{
			// Walks only the form's direct children; the first type that matches sets the style,
			// which covers barBrowser as a Bar and groupDocuments as a Group.
			foreach(Control c in this.Controls)
			{
				// Check if AutoHideBar
				if (c is AutoHideBar)
					((AutoHideBar)c).VisualStyle = vStyle;
				else if (c is Bar)
					((Bar)c).VisualStyle = vStyle;
				else if (c is Group)
					((Group)c).VisualStyle = vStyle;
			}
		}

		private void menuItemThemed_Click(object sender, System.EventArgs e)
		{
			// The menu check, not barBrowser.UseTheme, is the value applied here, so OnThemed and
			// this handler toggle independently.
			this.menuItemThemed.Checked = !this.menuItemThemed.Checked;

			foreach(Control c in this.Controls)
			{
				// Check if AutoHideBar
				if (c is AutoHideBar)
					((AutoHideBar)c).UseTheme = this.menuItemThemed.Checked;
				else if (c is Bar)
					((Bar)c).UseTheme = this.menuItemThemed.Checked;
				else if (c is Group)
					((Group)c).UseTheme = this.menuItemThemed.Checked;
			}
		}

		private void groupDocuments_GroupClosing(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			// If Documents group empty, hide the group
			if (groupDocuments.Pages.Count == 0)
			{
				// Closing an empty document group is cancelled and the group is only hidden, so
				// treeFavorites_AfterSelect can show and refill it later.
				ce.Cancel = true;
				groupDocuments.Hide();
				// Resets the tab strip to the single-page state to match the check in
				// treeFavorites_AfterSelect.
				groupDocuments.TabStrip = false;
			}
		}

		// Navigate to a new address
		private void NavigateTo(string destination)
		{
			object o = null;
			// Navigation happens only when the selected page's first control is a browser; with no
			// pages left, the address box and Go button do nothing.
			if (groupDocuments != null && groupDocuments.SelectedPage != null && groupDocuments.SelectedPage.Controls.Count > 0 && groupDocuments.SelectedPage.Controls[0] is AxSHDocVw.AxWebBrowser)
				((AxSHDocVw.AxWebBrowser)(groupDocuments.SelectedPage.Controls[0])).Navigate(destination, ref o, ref o, ref o, ref o);	
		}

		// --------------------------------------------------------------------------------------------
		private void OnAutoHideChanged(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			// Check if object is a group
			if (ce.CollectorObject is LidorSystems.Collector.Group)
			{
				// A group that is auto-hidden is reparented into an AutoHidePanel, which gives
				// access to its AutoHideBar.
				LidorSystems.Collector.Group cGroup = (LidorSystems.Collector.Group)ce.CollectorObject;

				// Check if group parent is AutoHidePanel
				if (cGroup.Parent is LidorSystems.Collector.AutoHideBar.AutoHidePanel)
				{
					// Get AutoHideBar
					LidorSystems.Collector.AutoHideBar tempBar = ((LidorSystems.Collector.AutoHideBar.AutoHidePanel)cGroup.Parent).ParentBar;
					// The owning bar's OuterControl is pointed at the address panel.
					if (tempBar != null)
						tempBar.OuterControl = this.panel1;
				}
			}
		}

	}
}
