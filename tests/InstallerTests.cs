/*
 * Hosts the tool installer the way an install host would, with a context whose only argument is
 * /AssemblyFile set to the control assembly's location. It also checks, through reflection, the
 * private helper that turns a version enum member into a ProgID.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.Reflection;
using CollectorToolsInstaller;
using Xunit;

namespace Tests
{
	/// <summary>003's installer, hosted as an install host would: a context with /AssemblyFile.</summary>
	public class InstallerTests
	{
		[Fact]
		public void InstallThenUninstallCompleteWithoutVisualStudioRunning()
		{
			ToolInstaller installer = new ToolInstaller();
			installer.Context = new InstallContext(null, new string[] { "/AssemblyFile=" + typeof(LidorSystems.Collector.Bar).Assembly.Location });
			// Install and Uninstall run over this one dictionary, as a host carries saved state
			// from one to the other.
			IDictionary state = new Hashtable();
			installer.Install(state);
			installer.Uninstall(state);
		}

		[Theory]
		[InlineData(DTEVersion.VS2003, "VisualStudio.DTE.7.1")]
		[InlineData(DTEVersion.None, "None")]
		public void TheProgIDIsTheMembersDescriptionOrElseItsName(DTEVersion version, string progID)
		{
			// The helper is private and static, so it is looked up by name with NonPublic|Static;
			// if the name were not found, describe would be null and Invoke would throw before the
			// assertion.
			MethodInfo describe = typeof(ToolInstaller).GetMethod("GetEnumDescription", BindingFlags.NonPublic | BindingFlags.Static);
			Assert.Equal(progID, describe.Invoke(null, new object[] { version }));
		}
	}
}
