using System;
using System.Collections;
using System.Configuration.Install;
using CollectorToolsInstaller;

namespace InstallHost
{
	/// <summary>
	/// Does an install host's part for ToolInstaller and no more: gives it an InstallContext with
	/// /AssemblyFile=&lt;path given on the command line&gt;, calls Install with a fresh state
	/// dictionary, then Uninstall with it, and prints what each call did.
	/// </summary>
	class Program
	{
		[STAThread]
		static int Main(string[] args)
		{
			if (args.Length != 1)
			{
				Console.WriteLine("usage: InstallHost <path of the control library>");
				return 2;
			}
			ToolInstaller installer = new ToolInstaller();
			installer.Context = new InstallContext(null, new string[] { "/AssemblyFile=" + args[0] });
			IDictionary state = new Hashtable();
			bool installed = Run("Install", delegate { installer.Install(state); });
			bool uninstalled = Run("Uninstall", delegate { installer.Uninstall(state); });
			return installed && uninstalled ? 0 : 1;
		}

		static bool Run(string name, Action call)
		{
			try
			{
				call();
				Console.WriteLine(name + " completed");
				return true;
			}
			catch (Exception ex)
			{
				Console.WriteLine(name + " threw " + ex.GetType().Name + ": " + ex.Message);
				return false;
			}
		}
	}
}
