using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.Reflection;
using System.EnterpriseServices.Internal;
using System.Windows.Forms;

namespace CollectorToolsInstaller
{
	[ToolboxItem(false)]
	[RunInstaller(true)]
	public class ToolInstaller : Installer
	{
		private Container components = null;

		//
		// Installer constructor
		//
		public ToolInstaller()
		{
			// Initialize Windows Component Designer generated code.
			InitializeComponent();
		}

		// Cleanup resources
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		// Initialize Windows Component Designer generated code.
		private void InitializeComponent()
		{
			components = new Container();
		}

		//
		// Gets the description attribute from enum values
		//
		private static string GetEnumDescription(Enum value)
		{
			// Get the Description attribute value for the enum value
			FieldInfo fi = value.GetType().GetField(value.ToString());
			// The value must be a single named member; a combined flags value has no field of that
			// name.
			DescriptionAttribute[] attributes = (DescriptionAttribute[])
				fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
			// A member without a Description falls back to its name, so None yields "None".
			if (attributes.Length > 0)
				return attributes[0].Description;
			else
				return value.ToString();
		}

		//
		// Install activities
		//
		public override void Install(IDictionary stateSaver)
		{
			//Call base
			base.Install(stateSaver);

			//Init variables
			string ToolboxName = "Tailwind Controls";
			string FileToAdd = this.Context.Parameters ["AssemblyFile"];
			// This yields "VisualStudio.DTE.7.1", the ProgID used to start the automation
			// instance.
			string DTEProgID = GetEnumDescription(DTEVersion.VS2003);

			//Check if visual studio is not running
			Process[] processes;
			bool exitFlag;
			// The loop body runs at most once. With no devenv process it breaks with exitFlag
			// true; otherwise it warns, clears exitFlag and leaves, which leads to the exception
			// below.
			do
			{
				processes = Process.GetProcessesByName("devenv");
				exitFlag = true;
				if(processes.Length <= 0)
					break;
				MessageBox.Show("The Setup cannot continue while Visual Studio is open.\nYou must close all instances of Visual Studio and start setup again.",
					"Collector Tools Installer", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
				exitFlag = false;
			}
			while(exitFlag);
			if(!exitFlag)
				throw new Exception("Installation cancelled");
			
			//Load components only if is not "pre-install" phase
   			if(stateSaver != null)
			{

				EnvDTE.DTE visualStudio_DTE = null;
				// Any failure in this block is discarded, including an unknown ProgID, so Install
				// still completes.
				try
				{
					//Install satellite assembly in GAC
					Publish publish = new  Publish();
					// The GAC step runs before any IDE work, so the assembly stays registered even
					// if the toolbox steps fail.
					publish.GacInstall(FileToAdd);
					publish = null;
					
					//Instant Visual Studio
					Type visualStudioType = Type.GetTypeFromProgID(DTEProgID);
					visualStudio_DTE = (EnvDTE.DTE) Activator.CreateInstance(visualStudioType);
					
					//Find toolbox
					EnvDTE.Window toolboxWindow = visualStudio_DTE.Windows.Item(EnvDTE.Constants.vsWindowKindToolbox);
					
					//Get toolbox object
					EnvDTE.ToolBox toolBox = (EnvDTE.ToolBox) toolboxWindow.Object;
					EnvDTE.ToolBoxTabs toolBoxTabs = toolBox.ToolBoxTabs;
					
					//Remove existing tabs
					foreach(EnvDTE.ToolBoxTab toolBoxTab in toolBoxTabs)
					{
						// Deleting a tab of the same name first keeps repeated installs from
						// adding duplicate tabs.
						if(toolBoxTab.Name == ToolboxName)	toolBoxTab.Delete();			
					}
					
					//Add new toolpage
					EnvDTE.ToolBoxTab newTabPage = toolBoxTabs.Add(ToolboxName);

					//Activate toolpage
					visualStudio_DTE.ExecuteCommand("View.PropertiesWindow","");
					newTabPage.Activate();
					newTabPage.ToolBoxItems.Item(1).Select();
					newTabPage.ToolBoxItems.Add(ToolboxName, FileToAdd, EnvDTE.vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent);
					
					// This closes the IDE instance started by CreateInstance above.
					visualStudio_DTE.Quit();
					visualStudio_DTE = null;
				}
				catch
				{
					// A failed step after the IDE instance started still closes it.
					if(visualStudio_DTE != null)
					{
						try { visualStudio_DTE.Quit(); }
						catch{}
					}
				}
			}
		}

		//
		// Uninstall activities
		//
		public override void Uninstall(IDictionary savedState)
		{
			//Call base
			base.Uninstall(savedState);

			//Load only in "post-install" phase
   			if(savedState != null)
			{
				//Init variables
				string ToolboxName = "Tailwind Controls";
				string FileToAdd = this.Context.Parameters ["AssemblyFile"];
				string DTEProgID = GetEnumDescription(DTEVersion.VS2003);

				EnvDTE.DTE visualStudio_DTE = null;
				try
				{
					//Remove satellite assembly from GAC
					Publish publish = new  Publish();
					// The GAC removal comes first and stands even if the toolbox cleanup below
					// fails.
					publish.GacRemove(FileToAdd);
					publish = null;

					//Instant Visual Studio
					Type visualStudioType = Type.GetTypeFromProgID(DTEProgID);
					visualStudio_DTE = (EnvDTE.DTE) Activator.CreateInstance(visualStudioType);
					
					//Find toolbox
					EnvDTE.Window toolboxWindow = visualStudio_DTE.Windows.Item(EnvDTE.Constants.vsWindowKindToolbox);
					
					//Get toolbox object
					EnvDTE.ToolBox toolBox = (EnvDTE.ToolBox) toolboxWindow.Object;
					EnvDTE.ToolBoxTabs toolBoxTabs = toolBox.ToolBoxTabs;
					
					//Remove existing tabs
					foreach(EnvDTE.ToolBoxTab toolBoxTab in toolBoxTabs)
					{
						if(toolBoxTab.Name == ToolboxName)	toolBoxTab.Delete();			
					}
			
					visualStudio_DTE.Quit();
					visualStudio_DTE = null;
				}
				catch
				{
					// A failed step after the IDE instance started still closes it.
					if(visualStudio_DTE != null)
					{
						try { visualStudio_DTE.Quit(); }
						catch{}
					}
				}
			}
		}
	}

	/// <summary>
	/// Values are powers of two, and each Description holds the ProgID for that version.
	/// </summary>
	[Flags]
	public enum DTEVersion
	{
		None = 0,
		//
		// Flag	: None
		// DTE	: Unknow
		//

		[Description("VisualStudio.DTE.7")]
		VS2002 = 1,
		//
		// Flag	: VS2002
		// DTE	: VisualStudio.DTE.7
		//

		[Description("VisualStudio.DTE.7.1")]
		VS2003 = 2,
		//
		// Flag	: VS2003
		// DTE	: VisualStudio.DTE.7.1
		//

		[Description("VisualStudio.DTE.8.0")]
		VS2005 = 4,
		//
		// Flag	: VS2005
		// DTE	: VisualStudio.DTE.8.0
		//
	}
}
