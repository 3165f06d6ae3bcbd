/*
 * Builds a demo window with a Group control holding two pages, a second Group holding an editor
 * for that control's properties, and an event log. Each editor control's change handler copies its
 * value onto groupSample, its Style tree or its SelectedPage. Each of the sample's own events
 * appends a row to eventList. UpdateSettings rebuilds the page selector from the page captions.
 * Choosing an entry in that selector selects the page and runs UpdateParams, which loads the
 * page's values back into the page editor. Many handlers set other controls, so one user edit can
 * raise a chain of further change handlers.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using LidorSystems.Collector;
using LidorSystems.Collector.Style;

namespace GroupFeatures
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Supplies the 16x16, 32-bit tab images for groupSample; its image count sets the upper
		/// bound of the range that both image index boxes accept.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// The control being demonstrated: the editor handlers write into it, and the events it
		/// raises feed eventList.
		/// </summary>
		private LidorSystems.Collector.Group groupSample;
		private LidorSystems.Collector.Page page1;
		private LidorSystems.Collector.Page page2;
		/// <summary>
		/// Hosts the Appearance and Behavior editor pages; the style assigned in
		/// InitializeComponent turns its expand button off.
		/// </summary>
		private LidorSystems.Collector.Group groupFeatures;
		private LidorSystems.Collector.Page pageAppearance;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button choseImage;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox image;
		private System.Windows.Forms.Button chooseFont;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox fontStyle;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox imageIndex;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox spacing;
		private System.Windows.Forms.TextBox padding;
		private System.Windows.Forms.CheckBox tabStrip;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox tabMode;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox orientation;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox expandButton;
		private System.Windows.Forms.CheckBox moveButton;
		private System.Windows.Forms.CheckBox menuButton;
		private System.Windows.Forms.CheckBox closeButton;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Button chooseBackImage;
		private System.Windows.Forms.TextBox backImage;
		private System.Windows.Forms.CheckBox transparentMode;
		/// <summary>
		/// Group-wide transparency slider, 0 to 100; it stays disabled until the TransparentMode
		/// box is checked.
		/// </summary>
		private System.Windows.Forms.TrackBar transparency;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox fillStyle;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox colorScheme;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox caption;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox borderStyle;
		private System.Windows.Forms.CheckBox header;
		private LidorSystems.Collector.Page pageBehavior;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox conImageSize;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox conImageAlignment;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox conImage;
		private System.Windows.Forms.Button chooseConImage;
		private System.Windows.Forms.TrackBar conImageTransparency;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.TextBox pageImageIndex;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox pageCaption;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Lists the captions of groupSample's pages; UpdateSettings refills it, and
		/// selPage_SelectedIndexChanged maps the chosen caption back to a page.
		/// </summary>
		private System.Windows.Forms.ComboBox selPage;
		private System.Windows.Forms.Label label17;
		/// <summary>
		/// Holds the per-page fill and color combos; it starts disabled and is enabled only while
		/// the selected page does not take its style from the parent.
		/// </summary>
		private System.Windows.Forms.GroupBox pageStyle;
		private System.Windows.Forms.ComboBox pageFillStyle;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox pageColorScheme;
		private System.Windows.Forms.Button clearPages;
		private System.Windows.Forms.Button removePage;
		private System.Windows.Forms.Button addPage;
		private System.Windows.Forms.CheckBox styleParent;
		private System.Windows.Forms.CheckBox pageTransMode;
		private System.Windows.Forms.TrackBar pageTransparency;
		private System.Windows.Forms.CheckBox animation;
		private System.Windows.Forms.ComboBox animSpeed;
		private System.Windows.Forms.Label labe12;
		private System.Windows.Forms.Button clearList;
		/// <summary>
		/// Log of the sample's events, one row per event holding the event name and the caption of
		/// the group or page involved.
		/// </summary>
		private System.Windows.Forms.ListView eventList;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.ComboBox visualStyle;
		private System.Windows.Forms.CheckBox themeAware;
		/// <summary>
		/// Owns imageList1, so disposing this container in Dispose also releases the image list.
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
			// Owned components are released only on an explicit Dispose; when called from the
			// finalizer, only the base cleanup runs.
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
		/// Creates every control, suspends layout and calls BeginInit on the Group and TrackBar
		/// controls, then sets properties and wires handlers, and finally calls EndInit and resumes
		/// layout. page2 gets a container image at the bottom left with Alpha 20 and large size,
		/// and both sample pages take their style from the parent. The image list stream is loaded
		/// from the form's resources.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			LidorSystems.Collector.Style.ContainerImage _ContainerImage1 = new LidorSystems.Collector.Style.ContainerImage();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			LidorSystems.Collector.Style.GroupStyle _GroupStyle1 = new LidorSystems.Collector.Style.GroupStyle();
			this.page2 = new LidorSystems.Collector.Page();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.groupSample = new LidorSystems.Collector.Group();
			this.page1 = new LidorSystems.Collector.Page();
			this.groupFeatures = new LidorSystems.Collector.Group();
			this.pageAppearance = new LidorSystems.Collector.Page();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.choseImage = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.image = new System.Windows.Forms.TextBox();
			this.chooseFont = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.fontStyle = new System.Windows.Forms.TextBox();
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
			this.orientation = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.expandButton = new System.Windows.Forms.CheckBox();
			this.moveButton = new System.Windows.Forms.CheckBox();
			this.menuButton = new System.Windows.Forms.CheckBox();
			this.closeButton = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.themeAware = new System.Windows.Forms.CheckBox();
			this.label25 = new System.Windows.Forms.Label();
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
			this.label10 = new System.Windows.Forms.Label();
			this.caption = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.borderStyle = new System.Windows.Forms.ComboBox();
			this.header = new System.Windows.Forms.CheckBox();
			this.pageBehavior = new LidorSystems.Collector.Page();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label20 = new System.Windows.Forms.Label();
			this.conImageSize = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.conImageAlignment = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.conImage = new System.Windows.Forms.TextBox();
			this.chooseConImage = new System.Windows.Forms.Button();
			this.conImageTransparency = new System.Windows.Forms.TrackBar();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.pageImageIndex = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.pageCaption = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.selPage = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.pageStyle = new System.Windows.Forms.GroupBox();
			this.pageFillStyle = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.pageColorScheme = new System.Windows.Forms.ComboBox();
			this.clearPages = new System.Windows.Forms.Button();
			this.removePage = new System.Windows.Forms.Button();
			this.addPage = new System.Windows.Forms.Button();
			this.styleParent = new System.Windows.Forms.CheckBox();
			this.pageTransMode = new System.Windows.Forms.CheckBox();
			this.pageTransparency = new System.Windows.Forms.TrackBar();
			this.animation = new System.Windows.Forms.CheckBox();
			this.animSpeed = new System.Windows.Forms.ComboBox();
			this.labe12 = new System.Windows.Forms.Label();
			this.clearList = new System.Windows.Forms.Button();
			this.eventList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.label15 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.groupSample)).BeginInit();
			this.groupSample.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupFeatures)).BeginInit();
			this.groupFeatures.SuspendLayout();
			this.pageAppearance.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.transparency)).BeginInit();
			this.pageBehavior.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.conImageTransparency)).BeginInit();
			this.groupBox7.SuspendLayout();
			this.pageStyle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pageTransparency)).BeginInit();
			this.SuspendLayout();
			// 
			// page2
			// 
			this.page2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			_ContainerImage1.Alignment = System.Drawing.ContentAlignment.BottomLeft;
			_ContainerImage1.Alpha = 20;
			_ContainerImage1.ImageSize = LidorSystems.Collector.Style.ImageSize.Large;
			_ContainerImage1.Parent = page2;
			this.page2.ContainerImage = _ContainerImage1;
			this.page2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.page2.Location = new System.Drawing.Point(2, 44);
			this.page2.Name = "page2";
			this.page2.Size = new System.Drawing.Size(264, 142);
			this.page2.StyleFromParent = true;
			this.page2.TabIndex = 0;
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
			// groupSample
			// 
			this.groupSample.Controls.Add(this.page1);
			this.groupSample.Controls.Add(this.page2);
			this.groupSample.Cursor = System.Windows.Forms.Cursors.Default;
			this.groupSample.ImageList = this.imageList1;
			this.groupSample.Location = new System.Drawing.Point(9, 10);
			this.groupSample.Name = "groupSample";
			this.groupSample.Pages.AddRange(new LidorSystems.Collector.Page[] {
																																					this.page1,
																																					this.page2});
			this.groupSample.SelectedPage = this.page1;
			this.groupSample.Size = new System.Drawing.Size(268, 188);
			this.groupSample.TabIndex = 5;
			this.groupSample.Text = "Group Sample";
			this.groupSample.PageAdded += new LidorSystems.Collector.CollectorEventHandler(this.groupSample_PageAdded);
			this.groupSample.PageRemoved += new LidorSystems.Collector.CollectorEventHandler(this.groupSample_PageRemoved);
			this.groupSample.GroupExpanding += new LidorSystems.Collector.CancelableCollectorEventHandler(this.groupSample_GroupExpanding);
			this.groupSample.GroupExpanded += new LidorSystems.Collector.CollectorEventHandler(this.groupSample_GroupExpanded);
			this.groupSample.GroupCollapsed += new LidorSystems.Collector.CollectorEventHandler(this.groupSample_GroupCollapsed);
			this.groupSample.GroupCollapsing += new LidorSystems.Collector.CancelableCollectorEventHandler(this.groupSample_GroupCollapsing);
			this.groupSample.PageAdding += new LidorSystems.Collector.CancelableCollectorEventHandler(this.groupSample_PageAdding);
			this.groupSample.ContextMenuButtonClick += new LidorSystems.Collector.CollectorEventHandler(this.groupSample_ContextMenuButtonClick);
			this.groupSample.PageClosing += new LidorSystems.Collector.CancelableCollectorEventHandler(this.groupSample_PageClosing);
			this.groupSample.PageClosed += new LidorSystems.Collector.CollectorEventHandler(this.groupSample_PageClosed);
			this.groupSample.SelectedPageChanged += new LidorSystems.Collector.CollectorEventHandler(this.groupSample_SelectedPageChanged);
			this.groupSample.GroupClosing += new LidorSystems.Collector.CancelableCollectorEventHandler(this.groupSample_GroupClosing);
			this.groupSample.GroupClosed += new LidorSystems.Collector.CollectorEventHandler(this.groupSample_GroupClosed);
			this.groupSample.PageRemoving += new LidorSystems.Collector.CancelableCollectorEventHandler(this.groupSample_PageRemoving);
			// 
			// page1
			// 
			this.page1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.page1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.page1.Location = new System.Drawing.Point(2, 44);
			this.page1.Name = "page1";
			this.page1.Size = new System.Drawing.Size(264, 142);
			this.page1.StyleFromParent = true;
			this.page1.TabIndex = 0;
			this.page1.TableObject = null;
			this.page1.Text = "page1";
			// 
			// groupFeatures
			// 
			this.groupFeatures.Controls.Add(this.pageAppearance);
			this.groupFeatures.Controls.Add(this.pageBehavior);
			this.groupFeatures.Cursor = System.Windows.Forms.Cursors.Default;
			this.groupFeatures.Location = new System.Drawing.Point(283, 10);
			this.groupFeatures.Name = "groupFeatures";
			this.groupFeatures.Pages.AddRange(new LidorSystems.Collector.Page[] {
																																						this.pageAppearance,
																																						this.pageBehavior});
			this.groupFeatures.SelectedPage = this.pageAppearance;
			this.groupFeatures.Size = new System.Drawing.Size(458, 504);
			_GroupStyle1.ExpandButton = false;
			this.groupFeatures.Style = _GroupStyle1;
			this.groupFeatures.TabIndex = 6;
			this.groupFeatures.Text = "Group Features";
			// 
			// pageAppearance
			// 
			this.pageAppearance.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.pageAppearance.Controls.Add(this.groupBox4);
			this.pageAppearance.Controls.Add(this.groupBox3);
			this.pageAppearance.Controls.Add(this.groupBox2);
			this.pageAppearance.Controls.Add(this.groupBox1);
			this.pageAppearance.Controls.Add(this.label10);
			this.pageAppearance.Controls.Add(this.caption);
			this.pageAppearance.Controls.Add(this.label1);
			this.pageAppearance.Controls.Add(this.borderStyle);
			this.pageAppearance.Controls.Add(this.header);
			this.pageAppearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pageAppearance.Location = new System.Drawing.Point(2, 44);
			this.pageAppearance.Name = "pageAppearance";
			this.pageAppearance.Size = new System.Drawing.Size(454, 458);
			this.pageAppearance.StyleFromParent = true;
			this.pageAppearance.TabIndex = 0;
			this.pageAppearance.TableObject = null;
			this.pageAppearance.Text = "Appearance";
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
			this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox4.Location = new System.Drawing.Point(188, 50);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(252, 118);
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
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Location = new System.Drawing.Point(16, 24);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(32, 20);
			this.label13.TabIndex = 0;
			this.label13.Text = "Font";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// choseImage
			// 
			this.choseImage.BackColor = System.Drawing.SystemColors.Control;
			this.choseImage.FlatStyle = System.Windows.Forms.FlatStyle.System;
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
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.chooseFont.FlatStyle = System.Windows.Forms.FlatStyle.System;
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
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.groupBox3.Controls.Add(this.orientation);
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Location = new System.Drawing.Point(12, 332);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(428, 116);
			this.groupBox3.TabIndex = 8;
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
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.tabStrip.FlatStyle = System.Windows.Forms.FlatStyle.System;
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
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabMode
			// 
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
			this.label7.Location = new System.Drawing.Point(14, 55);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(84, 20);
			this.label7.TabIndex = 2;
			this.label7.Text = "Page padding";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(14, 80);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(84, 20);
			this.label8.TabIndex = 4;
			this.label8.Text = "Page spacing";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(14, 28);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(84, 22);
			this.label4.TabIndex = 0;
			this.label4.Text = "Orientation";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// orientation
			// 
			this.orientation.Items.AddRange(new object[] {
																										 "Left",
																										 "Top",
																										 "Right",
																										 "Bottom"});
			this.orientation.Location = new System.Drawing.Point(106, 28);
			this.orientation.Name = "orientation";
			this.orientation.Size = new System.Drawing.Size(118, 23);
			this.orientation.TabIndex = 1;
			this.orientation.Text = "Top";
			this.orientation.SelectedIndexChanged += new System.EventHandler(this.orientation_SelectedIndexChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.White;
			this.groupBox2.Controls.Add(this.expandButton);
			this.groupBox2.Controls.Add(this.moveButton);
			this.groupBox2.Controls.Add(this.menuButton);
			this.groupBox2.Controls.Add(this.closeButton);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(12, 50);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(164, 118);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Buttons";
			// 
			// expandButton
			// 
			this.expandButton.Checked = true;
			this.expandButton.CheckState = System.Windows.Forms.CheckState.Checked;
			this.expandButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.expandButton.Location = new System.Drawing.Point(14, 66);
			this.expandButton.Name = "expandButton";
			this.expandButton.Size = new System.Drawing.Size(104, 22);
			this.expandButton.TabIndex = 2;
			this.expandButton.Text = "Expand button";
			this.expandButton.CheckedChanged += new System.EventHandler(this.expandButton_CheckedChanged);
			// 
			// moveButton
			// 
			this.moveButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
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
			this.menuButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.menuButton.Location = new System.Drawing.Point(14, 44);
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
			this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.closeButton.Location = new System.Drawing.Point(14, 88);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(88, 22);
			this.closeButton.TabIndex = 3;
			this.closeButton.Text = "Close button";
			this.closeButton.CheckedChanged += new System.EventHandler(this.closeButton_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.White;
			this.groupBox1.Controls.Add(this.themeAware);
			this.groupBox1.Controls.Add(this.label25);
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
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(12, 174);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(428, 152);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Colors";
			// 
			// themeAware
			// 
			this.themeAware.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.themeAware.Location = new System.Drawing.Point(262, 22);
			this.themeAware.Name = "themeAware";
			this.themeAware.Size = new System.Drawing.Size(110, 22);
			this.themeAware.TabIndex = 2;
			this.themeAware.Text = "Use Theme";
			this.themeAware.CheckedChanged += new System.EventHandler(this.themeAware_CheckedChanged);
			// 
			// label25
			// 
			this.label25.BackColor = System.Drawing.Color.Transparent;
			this.label25.Location = new System.Drawing.Point(12, 22);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(82, 22);
			this.label25.TabIndex = 0;
			this.label25.Text = "Visual Style";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// visualStyle
			// 
			this.visualStyle.Items.AddRange(new object[] {
																										 "Classic",
																										 "Office2003",
																										 "Visual Studio 2003",
																										 "Visual Studio 2005",
																										 "Default"});
			this.visualStyle.Location = new System.Drawing.Point(100, 22);
			this.visualStyle.Name = "visualStyle";
			this.visualStyle.Size = new System.Drawing.Size(146, 23);
			this.visualStyle.TabIndex = 1;
			this.visualStyle.Text = "Default";
			this.visualStyle.SelectedIndexChanged += new System.EventHandler(this.visualStyle_SelectedIndexChanged);
			// 
			// label23
			// 
			this.label23.BackColor = System.Drawing.Color.Transparent;
			this.label23.Location = new System.Drawing.Point(12, 114);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(112, 20);
			this.label23.TabIndex = 9;
			this.label23.Text = "Background image";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chooseBackImage
			// 
			this.chooseBackImage.BackColor = System.Drawing.SystemColors.Control;
			this.chooseBackImage.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chooseBackImage.Location = new System.Drawing.Point(382, 112);
			this.chooseBackImage.Name = "chooseBackImage";
			this.chooseBackImage.Size = new System.Drawing.Size(26, 21);
			this.chooseBackImage.TabIndex = 11;
			this.chooseBackImage.Text = "...";
			this.chooseBackImage.Click += new System.EventHandler(this.chooseBackImage_Click);
			// 
			// backImage
			// 
			this.backImage.Location = new System.Drawing.Point(130, 112);
			this.backImage.Name = "backImage";
			this.backImage.ReadOnly = true;
			this.backImage.Size = new System.Drawing.Size(250, 21);
			this.backImage.TabIndex = 10;
			this.backImage.TabStop = false;
			this.backImage.Text = "(none)";
			// 
			// transparentMode
			// 
			this.transparentMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.transparentMode.Location = new System.Drawing.Point(270, 48);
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
			this.transparency.Location = new System.Drawing.Point(262, 74);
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
			this.label2.Location = new System.Drawing.Point(12, 52);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(82, 22);
			this.label2.TabIndex = 3;
			this.label2.Text = "Fill Style";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.fillStyle.Location = new System.Drawing.Point(100, 52);
			this.fillStyle.Name = "fillStyle";
			this.fillStyle.Size = new System.Drawing.Size(130, 23);
			this.fillStyle.TabIndex = 4;
			this.fillStyle.Text = "BackwardVertical";
			this.fillStyle.SelectedIndexChanged += new System.EventHandler(this.fillStyle_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(12, 80);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(82, 22);
			this.label5.TabIndex = 5;
			this.label5.Text = "Color scheme";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
																										 "Strawberry",
																										 "Sunset",
																										 "Vinegar",
																										 "Violet",
																										 "Wood"});
			this.colorScheme.Location = new System.Drawing.Point(100, 80);
			this.colorScheme.Name = "colorScheme";
			this.colorScheme.Size = new System.Drawing.Size(106, 23);
			this.colorScheme.TabIndex = 6;
			this.colorScheme.Text = "Default";
			this.colorScheme.SelectedIndexChanged += new System.EventHandler(this.colorScheme_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(94, 18);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(50, 20);
			this.label10.TabIndex = 1;
			this.label10.Text = "Caption";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// caption
			// 
			this.caption.Location = new System.Drawing.Point(148, 18);
			this.caption.Name = "caption";
			this.caption.TabIndex = 2;
			this.caption.Text = "Group Sample";
			this.caption.TextChanged += new System.EventHandler(this.caption_TextChanged);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(258, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(74, 22);
			this.label1.TabIndex = 3;
			this.label1.Text = "Border Style";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// borderStyle
			// 
			this.borderStyle.Items.AddRange(new object[] {
																										 "None",
																										 "FixedSingle",
																										 "Fixed3D"});
			this.borderStyle.Location = new System.Drawing.Point(334, 18);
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
			this.header.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.header.Location = new System.Drawing.Point(22, 18);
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
			this.pageBehavior.Controls.Add(this.animation);
			this.pageBehavior.Controls.Add(this.animSpeed);
			this.pageBehavior.Controls.Add(this.labe12);
			this.pageBehavior.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pageBehavior.Location = new System.Drawing.Point(2, 44);
			this.pageBehavior.Name = "pageBehavior";
			this.pageBehavior.Size = new System.Drawing.Size(454, 458);
			this.pageBehavior.StyleFromParent = true;
			this.pageBehavior.TabIndex = 0;
			this.pageBehavior.TableObject = null;
			this.pageBehavior.Text = "Behavior";
			// 
			// groupBox5
			// 
			this.groupBox5.BackColor = System.Drawing.Color.White;
			this.groupBox5.Controls.Add(this.groupBox8);
			this.groupBox5.Controls.Add(this.groupBox7);
			this.groupBox5.Controls.Add(this.selPage);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Controls.Add(this.pageStyle);
			this.groupBox5.Controls.Add(this.clearPages);
			this.groupBox5.Controls.Add(this.removePage);
			this.groupBox5.Controls.Add(this.addPage);
			this.groupBox5.Controls.Add(this.styleParent);
			this.groupBox5.Controls.Add(this.pageTransMode);
			this.groupBox5.Controls.Add(this.pageTransparency);
			this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox5.Location = new System.Drawing.Point(12, 36);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(428, 412);
			this.groupBox5.TabIndex = 3;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Pages";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.label20);
			this.groupBox8.Controls.Add(this.conImageSize);
			this.groupBox8.Controls.Add(this.label18);
			this.groupBox8.Controls.Add(this.conImageAlignment);
			this.groupBox8.Controls.Add(this.label19);
			this.groupBox8.Controls.Add(this.label21);
			this.groupBox8.Controls.Add(this.conImage);
			this.groupBox8.Controls.Add(this.chooseConImage);
			this.groupBox8.Controls.Add(this.conImageTransparency);
			this.groupBox8.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox8.Location = new System.Drawing.Point(12, 224);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(404, 132);
			this.groupBox8.TabIndex = 7;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Container image";
			// 
			// label20
			// 
			this.label20.BackColor = System.Drawing.Color.Transparent;
			this.label20.Location = new System.Drawing.Point(182, 74);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(80, 22);
			this.label20.TabIndex = 7;
			this.label20.Text = "Transparency";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// conImageSize
			// 
			this.conImageSize.Items.AddRange(new object[] {
																											"Small",
																											"Normal",
																											"Large"});
			this.conImageSize.Location = new System.Drawing.Point(308, 30);
			this.conImageSize.Name = "conImageSize";
			this.conImageSize.Size = new System.Drawing.Size(82, 23);
			this.conImageSize.TabIndex = 4;
			this.conImageSize.Text = "Normal";
			this.conImageSize.SelectedIndexChanged += new System.EventHandler(this.conImageSize_SelectedIndexChanged);
			// 
			// label18
			// 
			this.label18.BackColor = System.Drawing.Color.Transparent;
			this.label18.Location = new System.Drawing.Point(240, 30);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(64, 22);
			this.label18.TabIndex = 3;
			this.label18.Text = "Image size";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// conImageAlignment
			// 
			this.conImageAlignment.Items.AddRange(new object[] {
																												 "TopLeft",
																												 "TopCenter",
																												 "TopRight",
																												 "MiddleLeft",
																												 "MiddleCenter",
																												 "MiddleRight",
																												 "BottomLeft",
																												 "BottomCenter",
																												 "BottomRight"});
			this.conImageAlignment.Location = new System.Drawing.Point(76, 74);
			this.conImageAlignment.Name = "conImageAlignment";
			this.conImageAlignment.Size = new System.Drawing.Size(98, 23);
			this.conImageAlignment.TabIndex = 6;
			this.conImageAlignment.Text = "BottomRight";
			this.conImageAlignment.SelectedIndexChanged += new System.EventHandler(this.conImageAlignment_SelectedIndexChanged);
			// 
			// label19
			// 
			this.label19.BackColor = System.Drawing.Color.Transparent;
			this.label19.Location = new System.Drawing.Point(10, 74);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(60, 22);
			this.label19.TabIndex = 5;
			this.label19.Text = "Alignment";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label21
			// 
			this.label21.BackColor = System.Drawing.Color.Transparent;
			this.label21.Location = new System.Drawing.Point(10, 30);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(40, 20);
			this.label21.TabIndex = 0;
			this.label21.Text = "Image";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// conImage
			// 
			this.conImage.Location = new System.Drawing.Point(56, 30);
			this.conImage.Name = "conImage";
			this.conImage.ReadOnly = true;
			this.conImage.Size = new System.Drawing.Size(148, 21);
			this.conImage.TabIndex = 1;
			this.conImage.TabStop = false;
			this.conImage.Text = "(none)";
			// 
			// chooseConImage
			// 
			this.chooseConImage.BackColor = System.Drawing.SystemColors.Control;
			this.chooseConImage.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chooseConImage.Location = new System.Drawing.Point(206, 30);
			this.chooseConImage.Name = "chooseConImage";
			this.chooseConImage.Size = new System.Drawing.Size(26, 21);
			this.chooseConImage.TabIndex = 2;
			this.chooseConImage.Text = "...";
			this.chooseConImage.Click += new System.EventHandler(this.chooseConImage_Click);
			// 
			// conImageTransparency
			// 
			this.conImageTransparency.BackColor = System.Drawing.Color.White;
			this.conImageTransparency.LargeChange = 10;
			this.conImageTransparency.Location = new System.Drawing.Point(268, 72);
			this.conImageTransparency.Maximum = 100;
			this.conImageTransparency.Name = "conImageTransparency";
			this.conImageTransparency.Size = new System.Drawing.Size(126, 45);
			this.conImageTransparency.TabIndex = 8;
			this.conImageTransparency.TickStyle = System.Windows.Forms.TickStyle.None;
			this.conImageTransparency.Scroll += new System.EventHandler(this.conImageTransparency_Scroll);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.pageImageIndex);
			this.groupBox7.Controls.Add(this.label24);
			this.groupBox7.Controls.Add(this.pageCaption);
			this.groupBox7.Controls.Add(this.label3);
			this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox7.Location = new System.Drawing.Point(12, 48);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(404, 58);
			this.groupBox7.TabIndex = 2;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "General";
			// 
			// pageImageIndex
			// 
			this.pageImageIndex.Location = new System.Drawing.Point(260, 24);
			this.pageImageIndex.MaxLength = 2;
			this.pageImageIndex.Name = "pageImageIndex";
			this.pageImageIndex.Size = new System.Drawing.Size(28, 21);
			this.pageImageIndex.TabIndex = 12;
			this.pageImageIndex.Text = "-1";
			this.pageImageIndex.TextChanged += new System.EventHandler(this.pageImageIndex_TextChanged);
			// 
			// label24
			// 
			this.label24.BackColor = System.Drawing.Color.Transparent;
			this.label24.Location = new System.Drawing.Point(168, 24);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(84, 20);
			this.label24.TabIndex = 11;
			this.label24.Text = "Image index";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pageCaption
			// 
			this.pageCaption.Location = new System.Drawing.Point(70, 24);
			this.pageCaption.Name = "pageCaption";
			this.pageCaption.Size = new System.Drawing.Size(90, 21);
			this.pageCaption.TabIndex = 1;
			this.pageCaption.Text = "Page";
			this.pageCaption.TextChanged += new System.EventHandler(this.pageCaption_TextChanged);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(12, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 20);
			this.label3.TabIndex = 0;
			this.label3.Text = "Caption";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// selPage
			// 
			this.selPage.Location = new System.Drawing.Point(102, 22);
			this.selPage.Name = "selPage";
			this.selPage.Size = new System.Drawing.Size(124, 23);
			this.selPage.TabIndex = 1;
			this.selPage.Text = "(none)";
			this.selPage.SelectedIndexChanged += new System.EventHandler(this.selPage_SelectedIndexChanged);
			// 
			// label17
			// 
			this.label17.BackColor = System.Drawing.Color.Transparent;
			this.label17.Location = new System.Drawing.Point(12, 22);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(86, 22);
			this.label17.TabIndex = 0;
			this.label17.Text = "Selected Page";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pageStyle
			// 
			this.pageStyle.Controls.Add(this.pageFillStyle);
			this.pageStyle.Controls.Add(this.label6);
			this.pageStyle.Controls.Add(this.label12);
			this.pageStyle.Controls.Add(this.pageColorScheme);
			this.pageStyle.Enabled = false;
			this.pageStyle.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.pageStyle.Location = new System.Drawing.Point(12, 158);
			this.pageStyle.Name = "pageStyle";
			this.pageStyle.Size = new System.Drawing.Size(404, 54);
			this.pageStyle.TabIndex = 6;
			this.pageStyle.TabStop = false;
			this.pageStyle.Text = "Style";
			// 
			// pageFillStyle
			// 
			this.pageFillStyle.Items.AddRange(new object[] {
																											 "Flat",
																											 "Vertical",
																											 "BackwardVertical",
																											 "Horizontal",
																											 "BackwardHorizontal",
																											 "ForwardDiagonal",
																											 "BackwardDiagonal"});
			this.pageFillStyle.Location = new System.Drawing.Point(64, 20);
			this.pageFillStyle.Name = "pageFillStyle";
			this.pageFillStyle.Size = new System.Drawing.Size(124, 23);
			this.pageFillStyle.TabIndex = 1;
			this.pageFillStyle.Text = "BackwardVertical";
			this.pageFillStyle.SelectedIndexChanged += new System.EventHandler(this.pageFillStyle_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(8, 20);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(52, 22);
			this.label6.TabIndex = 0;
			this.label6.Text = "Fill Style";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Location = new System.Drawing.Point(194, 20);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(84, 22);
			this.label12.TabIndex = 2;
			this.label12.Text = "Color scheme";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pageColorScheme
			// 
			this.pageColorScheme.Items.AddRange(new object[] {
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
			this.pageColorScheme.Location = new System.Drawing.Point(282, 20);
			this.pageColorScheme.Name = "pageColorScheme";
			this.pageColorScheme.Size = new System.Drawing.Size(108, 23);
			this.pageColorScheme.TabIndex = 3;
			this.pageColorScheme.Text = "Carrot";
			this.pageColorScheme.SelectedIndexChanged += new System.EventHandler(this.pageColorScheme_SelectedIndexChanged);
			// 
			// clearPages
			// 
			this.clearPages.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.clearPages.Location = new System.Drawing.Point(322, 372);
			this.clearPages.Name = "clearPages";
			this.clearPages.Size = new System.Drawing.Size(70, 26);
			this.clearPages.TabIndex = 10;
			this.clearPages.Text = "Clear All";
			this.clearPages.Click += new System.EventHandler(this.clearPages_Click);
			// 
			// removePage
			// 
			this.removePage.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.removePage.Location = new System.Drawing.Point(242, 372);
			this.removePage.Name = "removePage";
			this.removePage.Size = new System.Drawing.Size(70, 26);
			this.removePage.TabIndex = 9;
			this.removePage.Text = "Remove";
			this.removePage.Click += new System.EventHandler(this.removePage_Click);
			// 
			// addPage
			// 
			this.addPage.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.addPage.Location = new System.Drawing.Point(162, 372);
			this.addPage.Name = "addPage";
			this.addPage.Size = new System.Drawing.Size(70, 26);
			this.addPage.TabIndex = 8;
			this.addPage.Text = "Add";
			this.addPage.Click += new System.EventHandler(this.addPage_Click);
			// 
			// styleParent
			// 
			this.styleParent.Checked = true;
			this.styleParent.CheckState = System.Windows.Forms.CheckState.Checked;
			this.styleParent.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.styleParent.Location = new System.Drawing.Point(28, 120);
			this.styleParent.Name = "styleParent";
			this.styleParent.Size = new System.Drawing.Size(118, 22);
			this.styleParent.TabIndex = 3;
			this.styleParent.Text = "Style from parent";
			this.styleParent.CheckedChanged += new System.EventHandler(this.styleParent_CheckedChanged);
			// 
			// pageTransMode
			// 
			this.pageTransMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.pageTransMode.Location = new System.Drawing.Point(154, 122);
			this.pageTransMode.Name = "pageTransMode";
			this.pageTransMode.Size = new System.Drawing.Size(120, 22);
			this.pageTransMode.TabIndex = 4;
			this.pageTransMode.Text = "TransparentMode";
			this.pageTransMode.CheckedChanged += new System.EventHandler(this.pageTransMode_CheckedChanged);
			// 
			// pageTransparency
			// 
			this.pageTransparency.BackColor = System.Drawing.Color.White;
			this.pageTransparency.Enabled = false;
			this.pageTransparency.LargeChange = 10;
			this.pageTransparency.Location = new System.Drawing.Point(278, 122);
			this.pageTransparency.Maximum = 100;
			this.pageTransparency.Name = "pageTransparency";
			this.pageTransparency.Size = new System.Drawing.Size(130, 45);
			this.pageTransparency.TabIndex = 5;
			this.pageTransparency.TickStyle = System.Windows.Forms.TickStyle.None;
			this.pageTransparency.Scroll += new System.EventHandler(this.pageTransparency_Scroll);
			// 
			// animation
			// 
			this.animation.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.animation.Location = new System.Drawing.Point(22, 12);
			this.animation.Name = "animation";
			this.animation.Size = new System.Drawing.Size(88, 22);
			this.animation.TabIndex = 0;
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
			this.animSpeed.Location = new System.Drawing.Point(170, 12);
			this.animSpeed.Name = "animSpeed";
			this.animSpeed.Size = new System.Drawing.Size(96, 23);
			this.animSpeed.TabIndex = 2;
			this.animSpeed.Text = "Normal";
			this.animSpeed.SelectedIndexChanged += new System.EventHandler(this.animSpeed_SelectedIndexChanged);
			// 
			// labe12
			// 
			this.labe12.BackColor = System.Drawing.Color.Transparent;
			this.labe12.Location = new System.Drawing.Point(124, 12);
			this.labe12.Name = "labe12";
			this.labe12.Size = new System.Drawing.Size(40, 22);
			this.labe12.TabIndex = 1;
			this.labe12.Text = "Speed";
			this.labe12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// clearList
			// 
			this.clearList.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.clearList.Location = new System.Drawing.Point(219, 204);
			this.clearList.Name = "clearList";
			this.clearList.Size = new System.Drawing.Size(58, 22);
			this.clearList.TabIndex = 8;
			this.clearList.Text = "Clear";
			this.clearList.Click += new System.EventHandler(this.clearList_Click);
			// 
			// eventList
			// 
			this.eventList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																																								this.columnHeader1,
																																								this.columnHeader2});
			this.eventList.FullRowSelect = true;
			this.eventList.Location = new System.Drawing.Point(9, 230);
			this.eventList.Name = "eventList";
			this.eventList.Size = new System.Drawing.Size(268, 284);
			this.eventList.TabIndex = 9;
			this.eventList.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Event";
			this.columnHeader1.Width = 147;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Object";
			this.columnHeader2.Width = 116;
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Location = new System.Drawing.Point(11, 206);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(82, 20);
			this.label15.TabIndex = 7;
			this.label15.Text = "Event log:";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(750, 522);
			this.Controls.Add(this.groupSample);
			this.Controls.Add(this.groupFeatures);
			this.Controls.Add(this.clearList);
			this.Controls.Add(this.eventList);
			this.Controls.Add(this.label15);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Group Features";
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupSample)).EndInit();
			this.groupSample.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupFeatures)).EndInit();
			this.groupFeatures.ResumeLayout(false);
			this.pageAppearance.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.transparency)).EndInit();
			this.pageBehavior.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.conImageTransparency)).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.pageStyle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pageTransparency)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the message loop on the STA thread that the attribute sets up, which Windows
			// Forms and the file and font dialogs need; it returns when the form closes.
			Application.Run(new Form1());
		}

		/// <summary>
		/// Paints a hint sentence onto the form surface behind the sample group, so the text shows
		/// only where the group or its page is drawn transparent. The painting is skipped while the
		/// group is collapsed.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			if(groupSample.Expanded)
			{
				StringFormat _format = new StringFormat();
				_format.Alignment = StringAlignment.Center;
				_format.LineAlignment = StringAlignment.Center;

				// With no selected page, the whole group rectangle is used as the text area.
				Rectangle _rect = groupSample.Bounds;
				if(groupSample.SelectedPage != null)
				{
					_rect = groupSample.SelectedPage.Bounds;
					_rect.Y += 10;
				}
				// Shrinks the area by 20 on every side. For example, page bounds (2,44,264,142)
				// become (2,54,264,142) after the 10-pixel shift and (22,74,224,102) after this
				// call.
				_rect.Inflate(-20, -20);
				e.Graphics.DrawString("If you can see this text you are looking through the page", this.Font, Brushes.Black, _rect, _format);
				// The StringFormat is disposed by hand, since it is created again on every paint.
				_format.Dispose();
			}
			base.OnPaint(e);
		}

		/// <summary>
		/// Empties the log only; the sample's state is not touched.
		/// </summary>
		private void clearList_Click(object sender, System.EventArgs e)
		{
			eventList.Items.Clear();
		}

		/// <summary>
		/// Each logging handler adds a two-column row and passes the current item count as the
		/// image index, so row n gets index n. Group events cast CollectorObject to Group, and page
		/// events cast it to Page.
		/// </summary>
		private void groupSample_ContextMenuButtonClick(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(new string[2] { "ContextMenuButtonClick", ((Group)ce.CollectorObject).Text }, eventList.Items.Count));
		}

		private void groupSample_GroupClosing(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(new string[2] { "GroupClosing", ((Group)ce.CollectorObject).Text }, eventList.Items.Count));
			// Every close request is vetoed here, so the sample group is never allowed to close,
			// yet the attempt still shows in the log.
			ce.Cancel = true;
		}

		private void groupSample_GroupClosed(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(new string[2] { "GroupClosed", ((Group)ce.CollectorObject).Text }, eventList.Items.Count));
		}

		private void groupSample_GroupCollapsing(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(new string[2] { "GroupCollapsing", ((Group)ce.CollectorObject).Text }, eventList.Items.Count));
		}

		private void groupSample_GroupCollapsed(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(new string[2] { "GroupCollapsed", ((Group)ce.CollectorObject).Text }, eventList.Items.Count));
		}

		private void groupSample_GroupExpanding(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(new string[2] { "GroupExpanding", ((Group)ce.CollectorObject).Text }, eventList.Items.Count));
		}

		private void groupSample_GroupExpanded(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(new string[2] { "GroupExpanded", ((Group)ce.CollectorObject).Text }, eventList.Items.Count));
		}

		private void groupSample_PageAdding(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(new string[2] { "PageAdding", ((Page)ce.CollectorObject).Text }, eventList.Items.Count));
		}

		private void groupSample_PageAdded(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(new string[2] { "PageAdded", ((Page)ce.CollectorObject).Text }, eventList.Items.Count));
		}

		private void groupSample_PageRemoving(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(new string[2] { "PageRemoving", ((Page)ce.CollectorObject).Text }, eventList.Items.Count));
		}

		private void groupSample_PageRemoved(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(new string[2] { "PageRemoved", ((Page)ce.CollectorObject).Text }, eventList.Items.Count));
		}

		private void groupSample_PageClosing(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(new string[2] { "PageClosing", ((Page)ce.CollectorObject).Text }, eventList.Items.Count));
		}

		private void groupSample_PageClosed(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(new string[2] { "PageClosed", ((Page)ce.CollectorObject).Text }, eventList.Items.Count));
		}

		private void groupSample_SelectedPageChanged(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			// Stays empty when the group reports no selected page, so the log row then has a blank
			// Object column.
			string _pageText = "";
			if(groupSample.SelectedPage != null)
			{
				_pageText = groupSample.SelectedPage.Text;
				// Keeps the selector in step with clicks on the sample's tabs; when this changes
				// the index, selPage_SelectedIndexChanged runs and refreshes the page editor.
				selPage.SelectedItem = groupSample.SelectedPage.Text;
			}
			eventList.Items.Add(new ListViewItem(new string[2] { "SelectedPageChanged", _pageText }, eventList.Items.Count));
		}

		private void header_CheckedChanged(object sender, System.EventArgs e)
		{
			groupSample.Header = header.Checked;
		}

		private void caption_TextChanged(object sender, System.EventArgs e)
		{
			groupSample.Text = caption.Text;
		}

		private void borderStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The default branch covers "None" as well as any item not listed in the cases.
			switch(borderStyle.SelectedItem.ToString())
			{
				case "FixedSingle":
					groupSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
					break;
				case "Fixed3D":
					groupSample.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
					break;
				default:
					groupSample.BorderStyle = System.Windows.Forms.BorderStyle.None;
					break;
			}
		}

		private void moveButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// The option is refused outright: a message is shown and the box is unchecked again.
			if(moveButton.Checked)
			{
				MessageBox.Show(this, "MoveButton is only allowed when Header property is set to TRUE and when control is docked.", groupSample.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				// Unchecking raises this handler once more, but Checked is then false, so no
				// second message appears.
				moveButton.Checked = false;
			}
		}

		private void menuButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// The button toggles live on the group's Style object and are skipped when the group
			// has none.
			if(groupSample.Style != null)
				groupSample.Style.ContextMenuButton = menuButton.Checked;
		}

		private void expandButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(groupSample.Style != null)
				groupSample.Style.ExpandButton = expandButton.Checked;
		}

		private void closeButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(groupSample.Style != null)
				groupSample.Style.CloseButton = closeButton.Checked;
		}

		private void chooseFont_Click(object sender, System.EventArgs e)
		{
			// Nothing happens without a Style, because the font is both read from it and written
			// to it.
			if(groupSample.Style != null)
			{
				FontDialog _fontDlg = new FontDialog();
				_fontDlg.Font = groupSample.Style.Font;
				// Any result other than Cancel applies the font, and the dialog opens on the
				// style's current font.
				if(_fontDlg.ShowDialog()!=DialogResult.Cancel)
				{
					groupSample.Style.Font = _fontDlg.Font;
					// Shows the font as name and point size; for example, Arial at 12 points reads
					// "Arial, 12pt".
					fontStyle.Text = _fontDlg.Font.Name + ", " + _fontDlg.Font.SizeInPoints.ToString() + "pt";
				}
			}
		}

		private void choseImage_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog _openDlg = new OpenFileDialog();

			_openDlg.InitialDirectory = "c:\\" ;
			_openDlg.Filter = "All image files (*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png";
			_openDlg.FilterIndex = 0 ;
			_openDlg.RestoreDirectory = true ;

			if(_openDlg.ShowDialog() == DialogResult.OK)
			{
				Stream _stream;
				if((_stream = _openDlg.OpenFile())!=null)
				{
					// The group image is built from the opened stream, and the read-only box shows
					// the full path of the chosen file.
					groupSample.Image = Image.FromStream(_stream);
					image.Text = _openDlg.FileName;
					_stream.Close();
				}
			}
		}

		private void visualStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Matches the combo's display text, so names with spaces such as "Visual Studio 2005"
			// map onto enum members without spaces; any other text maps to Default.
			switch(visualStyle.SelectedItem.ToString())
			{
				case "Classic":
					groupSample.VisualStyle = LidorSystems.Collector.Style.VisualStyle.Classic;
					break;
				case "Office2003":
					groupSample.VisualStyle = LidorSystems.Collector.Style.VisualStyle.Office2003;
					break;
				case "Visual Studio 2003":
					groupSample.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2003;
					break;
				case "Visual Studio 2005":
					groupSample.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2005;
					break;
				default:
					groupSample.VisualStyle = LidorSystems.Collector.Style.VisualStyle.Default;
					break;
			}
		}

		private void themeAware_CheckedChanged(object sender, System.EventArgs e)
		{
			groupSample.UseTheme = themeAware.Checked;
		}

		private void fillStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Applies one fill style to every part of the group's style tree that exists, checking
			// for null at each level so that missing sub-styles are skipped, not created.
			if(groupSample.Style != null)
			{
				// Items not listed in the cases, "Flat" among them, end up as Flat.
				FillStyle _fillStyle = FillStyle.Flat;
				switch(fillStyle.SelectedItem.ToString())
				{
					case "Vertical":
						_fillStyle = FillStyle.Vertical;
						break;
					case "BackwardVertical":
						_fillStyle = FillStyle.BackwardVertical;
						break;
					case "Horizontal":
						_fillStyle = FillStyle.Horizontal;
						break;
					case "BackwardHorizontal":
						_fillStyle = FillStyle.BackwardHorizontal;
						break;
					case "ForwardDiagonal":
						_fillStyle = FillStyle.ForwardDiagonal;
						break;
					case "BackwardDiagonal":
						_fillStyle = FillStyle.BackwardDiagonal;
						break;
					default:
						_fillStyle = FillStyle.Flat;
						break;
				}

				if(groupSample.Style.BackgroundStyle != null)
					groupSample.Style.BackgroundStyle.FillStyle = _fillStyle;

				// Each header state (normal, hover, selected) gets the fill on its background and
				// on both states of its buttons, but only if that state's background style exists.
				if(groupSample.Style.HeaderStyle != null)
				{
					if(groupSample.Style.HeaderStyle.NormalStyle != null && groupSample.Style.HeaderStyle.NormalStyle.BackgroundStyle != null)
					{
						groupSample.Style.HeaderStyle.NormalStyle.BackgroundStyle.FillStyle = _fillStyle;

						if(groupSample.Style.HeaderStyle.NormalStyle.ButtonStyle != null)
						{
							if(groupSample.Style.HeaderStyle.NormalStyle.ButtonStyle.NormalStyle != null)
								groupSample.Style.HeaderStyle.NormalStyle.ButtonStyle.NormalStyle.FillStyle = _fillStyle;

							if(groupSample.Style.HeaderStyle.NormalStyle.ButtonStyle.HoverStyle != null)
								groupSample.Style.HeaderStyle.NormalStyle.ButtonStyle.HoverStyle.FillStyle = _fillStyle;
						}
					}

					if(groupSample.Style.HeaderStyle.HoverStyle != null && groupSample.Style.HeaderStyle.HoverStyle.BackgroundStyle != null)
					{
						groupSample.Style.HeaderStyle.HoverStyle.BackgroundStyle.FillStyle = _fillStyle;

						if(groupSample.Style.HeaderStyle.HoverStyle.ButtonStyle != null)
						{
							if(groupSample.Style.HeaderStyle.HoverStyle.ButtonStyle.NormalStyle != null)
								groupSample.Style.HeaderStyle.HoverStyle.ButtonStyle.NormalStyle.FillStyle = _fillStyle;

							if(groupSample.Style.HeaderStyle.HoverStyle.ButtonStyle.HoverStyle != null)
								groupSample.Style.HeaderStyle.HoverStyle.ButtonStyle.HoverStyle.FillStyle = _fillStyle;
						}
					}

					if(groupSample.Style.HeaderStyle.SelectedStyle != null && groupSample.Style.HeaderStyle.SelectedStyle.BackgroundStyle != null)
					{
						groupSample.Style.HeaderStyle.SelectedStyle.BackgroundStyle.FillStyle = _fillStyle;

						if(groupSample.Style.HeaderStyle.SelectedStyle.ButtonStyle != null)
						{
							if(groupSample.Style.HeaderStyle.SelectedStyle.ButtonStyle.NormalStyle != null)
								groupSample.Style.HeaderStyle.SelectedStyle.ButtonStyle.NormalStyle.FillStyle = _fillStyle;

							if(groupSample.Style.HeaderStyle.SelectedStyle.ButtonStyle.HoverStyle != null)
								groupSample.Style.HeaderStyle.SelectedStyle.ButtonStyle.HoverStyle.FillStyle = _fillStyle;
						}
					}
				}

				// Tabs receive the fill in all four states: normal, hover, selected and disabled.
				if(groupSample.Style.TabStyle != null)
				{
					if(groupSample.Style.TabStyle.NormalStyle != null)
						groupSample.Style.TabStyle.NormalStyle.FillStyle = _fillStyle;

					if(groupSample.Style.TabStyle.HoverStyle != null)
						groupSample.Style.TabStyle.HoverStyle.FillStyle = _fillStyle;

					if(groupSample.Style.TabStyle.SelectedStyle != null)
						groupSample.Style.TabStyle.SelectedStyle.FillStyle = _fillStyle;

					if(groupSample.Style.TabStyle.DisabledStyle != null)
						groupSample.Style.TabStyle.DisabledStyle.FillStyle = _fillStyle;
				}

				if(groupSample.Style.TabStripButtonStyle != null)
				{
					if(groupSample.Style.TabStripButtonStyle.NormalStyle != null)
						groupSample.Style.TabStripButtonStyle.NormalStyle.FillStyle = _fillStyle;

					if(groupSample.Style.TabStripButtonStyle.HoverStyle != null)
						groupSample.Style.TabStripButtonStyle.HoverStyle.FillStyle = _fillStyle;

					if(groupSample.Style.TabStripButtonStyle.DisabledStyle != null)
						groupSample.Style.TabStripButtonStyle.DisabledStyle.FillStyle = _fillStyle;
				}

				// The group-level page style is changed only while some page is selected.
				if(groupSample.SelectedPage != null && groupSample.Style.PageStyle != null)
				{
					if(groupSample.Style.PageStyle.BackgroundStyle != null)
						groupSample.Style.PageStyle.BackgroundStyle.FillStyle = _fillStyle;

					if(groupSample.Style.PageStyle.TabStyle != null)
					{
						if(groupSample.Style.PageStyle.TabStyle.NormalStyle != null)
							groupSample.Style.PageStyle.TabStyle.NormalStyle.FillStyle = _fillStyle;

						if(groupSample.Style.PageStyle.TabStyle.HoverStyle != null)
							groupSample.Style.PageStyle.TabStyle.HoverStyle.FillStyle = _fillStyle;

						if(groupSample.Style.PageStyle.TabStyle.SelectedStyle != null)
							groupSample.Style.PageStyle.TabStyle.SelectedStyle.FillStyle = _fillStyle;

						if(groupSample.Style.PageStyle.TabStyle.DisabledStyle != null)
							groupSample.Style.PageStyle.TabStyle.DisabledStyle.FillStyle = _fillStyle;
					}
				}
			}
		}

		private void colorScheme_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(groupSample.Style != null)
			{
				// Maps the scheme name onto the enum member with the same spelling.
				switch(colorScheme.SelectedItem.ToString())
				{
					case "Default":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Default;
						break;
					case "Carrot":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Carrot;
						break;
					case "Coral":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Coral;
						break;
					case "DarkForest":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.DarkForest;
						break;
					case "DarkWood":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.DarkWood;
						break;
					case "DeepSea":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.DeepSea;
						break;
					case "Forest":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Forest;
						break;
					case "Gold":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Gold;
						break;
					case "GoldRose":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.GoldRose;
						break;
					case "Lily":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Lily;
						break;
					case "Metalic":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Metalic;
						break;
					case "Midnight":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Midnight;
						break;
					case "Rose":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Rose;
						break;
					case "Sand":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Sand;
						break;
					case "Sea":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Sea;
						break;
					case "Silver":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Silver;
						break;
					case "Strawberry":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Strawberry;
						break;
					case "Sunset":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Sunset;
						break;
					case "Vinegar":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Vinegar;
						break;
					case "Violet":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Violet;
						break;
					case "Wood":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Wood;
						break;
					// "Sky" and any name not listed above fall back to the Default scheme.
					case "Sky":
					default:
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Default;
						break;
				}
			}
		}

		private void transparentMode_CheckedChanged(object sender, System.EventArgs e)
		{
			// Transparency is switched on for the group and for each current page together, and
			// the slider is enabled only while the mode is on.
			groupSample.TransparentMode = transparentMode.Checked;
			transparency.Enabled = transparentMode.Checked;
			foreach(Page _page in groupSample.Pages)
				_page.TransparentMode = transparentMode.Checked;
			// Reloads the page editor so its TransparentMode box shows the value just copied onto
			// the selected page.
			if(groupSample.SelectedPage != null)
				UpdateParams();
		}

		private void transparency_Scroll(object sender, System.EventArgs e)
		{
			// Writes the slider value (0 to 100) to each page first, then to the group.
			foreach(Page _page in groupSample.Pages)
				_page.Transparency = transparency.Value;
			groupSample.Transparency = transparency.Value;
		}

		private void chooseBackImage_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog _openDlg = new OpenFileDialog();

			_openDlg.InitialDirectory = "c:\\" ;
			_openDlg.Filter = "All image files (*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png";
			_openDlg.FilterIndex = 0 ;
			_openDlg.RestoreDirectory = true ;

			if(_openDlg.ShowDialog() == DialogResult.OK)
			{
				Stream _stream;
				if((_stream = _openDlg.OpenFile())!=null)
				{
					// Same flow as choseImage_Click, except that the image becomes the group's
					// background image.
					groupSample.BackgroundImage = Image.FromStream(_stream);
					backImage.Text = _openDlg.FileName;
				}
			}
		}

		private void orientation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Items not listed in the cases, "Top" among them, map to the Top orientation.
			if(groupSample.Style != null)
			{
				switch(orientation.SelectedItem.ToString())
				{
					case "Left":
						groupSample.Style.Orientation = LidorSystems.Collector.Style.TabOrientation.Left;
						break;
					case "Right":
						groupSample.Style.Orientation = LidorSystems.Collector.Style.TabOrientation.Right;
						break;
					case "Bottom":
						groupSample.Style.Orientation = LidorSystems.Collector.Style.TabOrientation.Bottom;
						break;
					default:
						groupSample.Style.Orientation = LidorSystems.Collector.Style.TabOrientation.Top;
						break;
				}
			}
		}

		/// <summary>
		/// Returns true only if every character is a digit 0 to 9, and stops at the first other
		/// character. An empty string returns true, and any sign fails, so "-1" returns false.
		/// </summary>
		private bool IsNumber(string strNum)
		{
			bool _isNumber = true;
			for(int i=0;i<strNum.Length;i++)
			{
				switch(strNum[i])
				{
					case '0':
					case '1':
					case '2':
					case '3':
					case '4':
					case '5':
					case '6':
					case '7':
					case '8':
					case '9':
						_isNumber = true;
						break;
					default:
						_isNumber = false;
						break;
				}
				if(_isNumber == false)
					return _isNumber;
			}
			return _isNumber;
		}

		private void padding_TextChanged(object sender, System.EventArgs e)
		{
			// Empty text leaves this default of 3 in place and applies it without rewriting the
			// box.
			int _value = 3;
			if(padding.Text.Length > 0)
			{
				if(IsNumber(padding.Text))
				{
					// MaxLength 3 caps the text at "999", which fits in Int16, so the conversion
					// cannot overflow.
					_value = Convert.ToInt16(padding.Text);
					// Only the upper bound can trip here, since IsNumber admits digits only; for
					// example, "300" shows the message and falls back to 3.
					if(_value<0 || _value>255)
					{
						MessageBox.Show(this, "Only values from 0 to 255 are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
						// Writing Text raises this handler again with "3", and this call applies 3 too.
						_value = 3;
						padding.Text = "3";
					}
				}
				else
					padding.Text = "3";
			}
			// Runs for every branch, so the sample always receives either the typed value or the
			// default.
			if(groupSample.Style != null)
				groupSample.Style.PagePadding = _value;
		}

		private void spacing_TextChanged(object sender, System.EventArgs e)
		{
			// Mirrors padding_TextChanged with a default of 2 that is applied to PageSpacing;
			// "400", for example, shows the message and resets to 2.
			int _value = 2;
			if(spacing.Text.Length > 0)
			{
				if(IsNumber(spacing.Text))
				{
					_value = Convert.ToInt16(spacing.Text);
					if(_value<0 || _value>255)
					{
						MessageBox.Show(this, "Only values from 0 to 255 are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
						_value = 2;
						spacing.Text = "2";
					}
				}
				else
					spacing.Text = "2";
			}
			if(groupSample.Style != null)
				groupSample.Style.PageSpacing = _value;
		}

		private void tabStrip_CheckedChanged(object sender, System.EventArgs e)
		{
			// The tab display mode can be chosen only while the tab strip is on.
			groupSample.TabStrip = tabStrip.Checked;
			tabMode.Enabled = tabStrip.Checked;
		}

		private void tabMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Items not listed in the cases, "AutoSized" among them, map to AutoSized.
			switch(tabMode.SelectedItem.ToString())
			{
				case "Compressed":
					groupSample.TabMode = LidorSystems.Collector.TabMode.Compressed;
					break;
				case "Justified":
					groupSample.TabMode = LidorSystems.Collector.TabMode.Justified;
					break;
				default:
					groupSample.TabMode = LidorSystems.Collector.TabMode.AutoSized;
					break;
			}
		}

		private void imageIndex_TextChanged(object sender, System.EventArgs e)
		{
			// The minus sign fails IsNumber, so "-1" takes the else branch, which rewrites "-1"
			// and keeps -1; any other text with a sign or a letter is also reset to "-1".
			int _value = -1;
			if(imageIndex.Text.Length > 0)
			{
				if(IsNumber(imageIndex.Text))
				{
					_value = Convert.ToInt16(imageIndex.Text);
					// For example, with 4 images in the list the valid range is -1 to 3, and
					// typing "7" shows the message and resets to -1.
					if(_value<-1 || _value>imageList1.Images.Count-1)
					{
						MessageBox.Show(this, "Only values from -1 to " + (imageList1.Images.Count - 1).ToString() + " are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
						_value = -1;
						imageIndex.Text = "-1";
					}
				}
				else
					imageIndex.Text = "-1";
			}
			// The checked index goes to every current page, not only the selected one.
			foreach(Page _page in groupSample.Pages)
				_page.ImageIndex = _value;
		}

		/// <summary>
		/// Copies the selected page's values into the page editor controls. Assigning to those
		/// controls raises their own change handlers, which write the same values back onto the
		/// page.
		/// </summary>
		private void UpdateParams()
		{
			if(groupSample.SelectedPage != null)
			{
				pageCaption.Text = groupSample.SelectedPage.Text;
				pageTransMode.Checked = groupSample.SelectedPage.TransparentMode;
				// Setting Value from code raises no Scroll event, so neither the page nor the
				// group transparency is rewritten by this line.
				pageTransparency.Value = groupSample.SelectedPage.Transparency;
				pageImageIndex.Text = groupSample.SelectedPage.ImageIndex.ToString();
				styleParent.Checked = groupSample.SelectedPage.StyleFromParent;
				// The fill style and color scheme combos are loaded only when the page uses its
				// own style; otherwise they keep their last values.
				if(!styleParent.Checked)
				{
					pageStyle.Enabled = true;
					if(groupSample.SelectedPage.Style != null)
					{
						if(groupSample.SelectedPage.Style.BackgroundStyle != null)
							pageFillStyle.SelectedItem = groupSample.SelectedPage.Style.BackgroundStyle.FillStyle.ToString();

						pageColorScheme.SelectedItem = groupSample.SelectedPage.Style.ColorScheme.ToString();
					}
				}
				if(groupSample.SelectedPage.ContainerImage != null)
				{
					if(groupSample.SelectedPage.ContainerImage.Image != null)
					{
						conImage.Text = groupSample.SelectedPage.ContainerImage.Image.ToString();
						conImageSize.Enabled = true;
						conImageAlignment.Enabled = true;
						conImageTransparency.Enabled = true;

						conImageSize.SelectedItem = groupSample.SelectedPage.ContainerImage.ImageSize.ToString();
						conImageAlignment.SelectedItem = groupSample.SelectedPage.ContainerImage.Alignment.ToString();
						// Converts alpha (0 to 255) to a transparency percentage with integer
						// division. For example, Alpha 20 gives 100*235/255 = 92, Alpha 255 gives
						// 0, and Alpha 0 gives 100.
						conImageTransparency.Value = 100 * (255 - groupSample.SelectedPage.ContainerImage.Alpha) / 255;
					}
					else
					{
						conImage.Text = "(none)";
						conImageSize.Enabled = false;
						conImageAlignment.Enabled = false;
						conImageTransparency.Enabled = false;

						// These assignments raise the size and alignment handlers, which write
						// Normal and BottomRight back onto the page's container image.
						conImageSize.SelectedItem = "Normal";
						conImageAlignment.SelectedItem = "BottomRight";
						conImageTransparency.Value = 0;
					}
				}
			}
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			// Starts the editor on the Appearance page and fills the page selector before any user
			// input.
			groupFeatures.SelectedPage = pageAppearance;
			UpdateSettings();
		}

		private void UpdateSettings()
		{
			// Clearing and refilling keeps the list in the sample's page order, with one entry per
			// page caption.
			selPage.Items.Clear();
			foreach(Page _page in groupSample.Pages)
				selPage.Items.Add(_page.Text);
			// Setting the selection raises selPage_SelectedIndexChanged, which also refreshes the
			// page editor.
			if(groupSample.SelectedPage != null)
				selPage.SelectedItem = groupSample.SelectedPage.Text;
			else
				selPage.SelectedItem = "(none)";
		}

		private void animation_CheckedChanged(object sender, System.EventArgs e)
		{
			groupSample.Animation = animation.Checked;
			// The speed combo is usable only while animation is on.
			animSpeed.Enabled = animation.Checked;
		}

		private void animSpeed_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Items not listed in the cases, "Normal" among them, map to Normal speed.
			switch(animSpeed.SelectedItem.ToString())
			{
				case "Slow":
					groupSample.AnimationSpeed = LidorSystems.Collector.AnimationSpeed.Slow;
					break;
				case "Fast":
					groupSample.AnimationSpeed = LidorSystems.Collector.AnimationSpeed.Fast;
					break;
				default:
					groupSample.AnimationSpeed = LidorSystems.Collector.AnimationSpeed.Normal;
					break;
			}
		}

		private void selPage_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Pages are matched by caption, and the first match wins, so when two pages share a
			// caption the later one cannot be reached through this combo.
			foreach(Page _page in groupSample.Pages)
			{
				if(_page.Text == selPage.SelectedItem.ToString())
				{
					groupSample.SelectedPage = _page;
					break;
				}
			}
			// Runs even when no caption matched, so the editor always reflects whatever page is
			// selected at that moment.
			UpdateParams();
		}

		private void pageCaption_TextChanged(object sender, System.EventArgs e)
		{
			if(groupSample.SelectedPage != null)
				groupSample.SelectedPage.Text = pageCaption.Text;
			// Rebuilds the selector so the renamed caption appears in it and stays selected.
			UpdateSettings();
		}

		/// <summary>
		/// Same rules as imageIndex_TextChanged, but the value goes only to the selected page, and
		/// nothing is checked when no page is selected.
		/// </summary>
		private void pageImageIndex_TextChanged(object sender, System.EventArgs e)
		{
			if(groupSample.SelectedPage != null)
			{
				int _value = -1;
				if(pageImageIndex.Text.Length > 0)
				{
					if(IsNumber(pageImageIndex.Text))
					{
						_value = Convert.ToInt16(pageImageIndex.Text);
						if(_value<-1 || _value>imageList1.Images.Count-1)
						{
							MessageBox.Show(this, "Only values from -1 to " + (imageList1.Images.Count - 1).ToString() + " are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
							_value = -1;
							pageImageIndex.Text = "-1";
						}
					}
					else
						pageImageIndex.Text = "-1";
				}
				groupSample.SelectedPage.ImageIndex = _value;
			}
		}

		private void styleParent_CheckedChanged(object sender, System.EventArgs e)
		{
			if(groupSample.SelectedPage != null)
			{
				// Turning inheritance off enables the page's own style controls, whose combos are
				// then loaded from that page's style.
				groupSample.SelectedPage.StyleFromParent = styleParent.Checked;
				pageStyle.Enabled = !styleParent.Checked;
				if(groupSample.SelectedPage.Style != null)
				{
					if(groupSample.SelectedPage.Style.BackgroundStyle != null)
						pageFillStyle.SelectedItem = groupSample.SelectedPage.Style.BackgroundStyle.FillStyle.ToString();

					pageColorScheme.SelectedItem = groupSample.SelectedPage.Style.ColorScheme.ToString();
				}
			}
		}

		private void pageTransMode_CheckedChanged(object sender, System.EventArgs e)
		{
			if(groupSample.SelectedPage != null)
			{
				// The page slider is enabled only while the page's transparent mode is on.
				groupSample.SelectedPage.TransparentMode = pageTransMode.Checked;
				pageTransparency.Enabled = pageTransMode.Checked;
			}
		}

		private void pageTransparency_Scroll(object sender, System.EventArgs e)
		{
			if(groupSample.SelectedPage != null)
			{
				// Also writes the value to the group, so the group-wide transparency follows the
				// last page setting.
				groupSample.SelectedPage.Transparency = pageTransparency.Value;
				groupSample.Transparency = pageTransparency.Value;
			}
		}

		private void pageFillStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Uses the same name-to-enum mapping as fillStyle_SelectedIndexChanged, but writes
			// only to the selected page's background and its four tab states.
			if(groupSample.SelectedPage != null && groupSample.SelectedPage.Style != null)
			{
				FillStyle _fillStyle = FillStyle.Flat;
				switch(pageFillStyle.SelectedItem.ToString())
				{
					case "Vertical":
						_fillStyle = FillStyle.Vertical;
						break;
					case "BackwardVertical":
						_fillStyle = FillStyle.BackwardVertical;
						break;
					case "Horizontal":
						_fillStyle = FillStyle.Horizontal;
						break;
					case "BackwardHorizontal":
						_fillStyle = FillStyle.BackwardHorizontal;
						break;
					case "ForwardDiagonal":
						_fillStyle = FillStyle.ForwardDiagonal;
						break;
					case "BackwardDiagonal":
						_fillStyle = FillStyle.BackwardDiagonal;
						break;
					default:
						_fillStyle = FillStyle.Flat;
						break;
				}

				if(groupSample.SelectedPage.Style.BackgroundStyle != null)
					groupSample.SelectedPage.Style.BackgroundStyle.FillStyle = _fillStyle;

				if(groupSample.SelectedPage.Style.TabStyle != null)
				{
					if(groupSample.SelectedPage.Style.TabStyle.NormalStyle != null)
						groupSample.SelectedPage.Style.TabStyle.NormalStyle.FillStyle = _fillStyle;

					if(groupSample.SelectedPage.Style.TabStyle.HoverStyle != null)
						groupSample.SelectedPage.Style.TabStyle.HoverStyle.FillStyle = _fillStyle;

					if(groupSample.SelectedPage.Style.TabStyle.SelectedStyle != null)
						groupSample.SelectedPage.Style.TabStyle.SelectedStyle.FillStyle = _fillStyle;

					if(groupSample.SelectedPage.Style.TabStyle.DisabledStyle != null)
						groupSample.SelectedPage.Style.TabStyle.DisabledStyle.FillStyle = _fillStyle;
				}
			}
		}

		private void pageColorScheme_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(groupSample.SelectedPage != null && groupSample.SelectedPage.Style != null)
			{
				// Unlike the group list, this list contains "Sky", which is mapped to the Default
				// scheme by the last case.
				switch(pageColorScheme.SelectedItem.ToString())
				{
					case "Default":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Default;
						break;
					case "Carrot":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Carrot;
						break;
					case "Coral":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Coral;
						break;
					case "DarkForest":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.DarkForest;
						break;
					case "DarkWood":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.DarkWood;
						break;
					case "DeepSea":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.DeepSea;
						break;
					case "Forest":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Forest;
						break;
					case "Gold":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Gold;
						break;
					case "GoldRose":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.GoldRose;
						break;
					case "Lily":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Lily;
						break;
					case "Metalic":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Metalic;
						break;
					case "Midnight":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Midnight;
						break;
					case "Rose":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Rose;
						break;
					case "Sand":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Sand;
						break;
					case "Sea":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Sea;
						break;
					case "Silver":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Silver;
						break;
					case "Strawberry":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Strawberry;
						break;
					case "Sunset":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Sunset;
						break;
					case "Vinegar":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Vinegar;
						break;
					case "Violet":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Violet;
						break;
					case "Wood":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Wood;
						break;
					case "Sky":
					default:
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Default;
						break;
				}
			}
		}

		private void chooseConImage_Click(object sender, System.EventArgs e)
		{
			// Requires a selected page that already has a ContainerImage object, because the
			// loaded image is stored on that object.
			if(groupSample.SelectedPage != null && groupSample.SelectedPage.ContainerImage != null)
			{
				OpenFileDialog _openDlg = new OpenFileDialog();

				_openDlg.InitialDirectory = "c:\\" ;
				_openDlg.Filter = "All image files (*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png";
				_openDlg.FilterIndex = 0 ;
				_openDlg.RestoreDirectory = true ;

				if(_openDlg.ShowDialog() == DialogResult.OK)
				{
					Stream _stream;
					if((_stream = _openDlg.OpenFile())!=null)
					{
						groupSample.SelectedPage.ContainerImage.Image = Image.FromStream(_stream);
						conImage.Text = _openDlg.FileName;
						// The size, alignment and transparency controls are enabled only while the
						// container holds an image.
						if(groupSample.SelectedPage.ContainerImage.Image != null)
						{
							conImageSize.Enabled = true;
							conImageAlignment.Enabled = true;
							conImageTransparency.Enabled = true;
						}
						else
						{
							conImageSize.Enabled = false;
							conImageAlignment.Enabled = false;
							conImageTransparency.Enabled = false;
						}
						conImageSize.SelectedItem = groupSample.SelectedPage.ContainerImage.ImageSize.ToString();
						conImageAlignment.SelectedItem = groupSample.SelectedPage.ContainerImage.Alignment.ToString();
						// Shows the container image's existing settings in the editor, with alpha
						// converted to a percentage as in UpdateParams.
						conImageTransparency.Value = 100 * (255 - groupSample.SelectedPage.ContainerImage.Alpha) / 255;
					}
				}
			}
		}

		/// <summary>
		/// Items not listed in the cases, "Normal" among them, map to Normal size.
		/// </summary>
		private void conImageSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(groupSample.SelectedPage != null && groupSample.SelectedPage.ContainerImage != null)
			{
				switch(conImageSize.SelectedItem.ToString())
				{
					case "Small":
						groupSample.SelectedPage.ContainerImage.ImageSize = LidorSystems.Collector.Style.ImageSize.Small;
						break;
					case "Large":
						groupSample.SelectedPage.ContainerImage.ImageSize = LidorSystems.Collector.Style.ImageSize.Large;
						break;
					default:
						groupSample.SelectedPage.ContainerImage.ImageSize = LidorSystems.Collector.Style.ImageSize.Normal;
						break;
				}
			}
		}

		private void conImageAlignment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(groupSample.SelectedPage != null && groupSample.SelectedPage.ContainerImage != null)
			{
				// Items not listed in the cases, "BottomRight" among them, map to BottomRight.
				switch(conImageAlignment.SelectedItem.ToString())
				{
					case "TopLeft":
						groupSample.SelectedPage.ContainerImage.Alignment = ContentAlignment.TopLeft;
						break;
					case "TopCenter":
						groupSample.SelectedPage.ContainerImage.Alignment = ContentAlignment.TopCenter;
						break;
					case "TopRight":
						groupSample.SelectedPage.ContainerImage.Alignment = ContentAlignment.TopRight;
						break;
					case "MiddleLeft":
						groupSample.SelectedPage.ContainerImage.Alignment = ContentAlignment.MiddleLeft;
						break;
					case "MiddleCenter":
						groupSample.SelectedPage.ContainerImage.Alignment = ContentAlignment.MiddleCenter;
						break;
					case "MiddleRight":
						groupSample.SelectedPage.ContainerImage.Alignment = ContentAlignment.MiddleRight;
						break;
					case "BottomLeft":
						groupSample.SelectedPage.ContainerImage.Alignment = ContentAlignment.BottomLeft;
						break;
					case "BottomCenter":
						groupSample.SelectedPage.ContainerImage.Alignment = ContentAlignment.BottomCenter;
						break;
					default:
						groupSample.SelectedPage.ContainerImage.Alignment = ContentAlignment.BottomRight;
						break;
				}
			}
		}

		/// <summary>
		/// Inverse of the conversion in UpdateParams. For example, a slider value of 92 gives
		/// (100-92)*255/100 = 20, which round-trips the designer's Alpha of 20; 0 gives 255 and 100
		/// gives 0.
		/// </summary>
		private void conImageTransparency_Scroll(object sender, System.EventArgs e)
		{
			if(groupSample.SelectedPage != null && groupSample.SelectedPage.ContainerImage != null)
				groupSample.SelectedPage.ContainerImage.Alpha = (100 - conImageTransparency.Value) * 255 / 100;
		}

		private void addPage_Click(object sender, System.EventArgs e)
		{
			Page _page = new Page();
			// Names the page from the count plus one; for example, with 2 pages the new one is
			// "page3". After a removal the name can repeat an existing caption.
			_page.Text = "page" + ((groupSample.Pages.Count + 1)).ToString();
			// New pages inherit the group style, which matches the designer-created pages.
			_page.StyleFromParent = true;
			// Adding through the collection raises the PageAdding and PageAdded handlers, which
			// log the new caption.
			groupSample.Pages.Add(_page);
			UpdateSettings();
		}

		private void removePage_Click(object sender, System.EventArgs e)
		{
			// Only the selected page is removed; with no selection the click just refreshes the
			// selector.
			if(groupSample.SelectedPage != null)
				groupSample.Pages.Remove(groupSample.SelectedPage);
			UpdateSettings();
		}

		private void clearPages_Click(object sender, System.EventArgs e)
		{
			groupSample.Pages.Clear();
			// Once the group has no pages, the selector is left empty and UpdateSettings tries to
			// select "(none)".
			UpdateSettings();
		}
	}
}
