using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>Reaches a form's designer fields and handlers, and runs a form shown.</summary>
	static class Sample
	{
		const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

		public static T Field<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, All).GetValue(form);
		}

		public static object Call(object form, string name, params object[] args)
		{
			return form.GetType().GetMethod(name, All).Invoke(form, args);
		}

		/// <summary>Calls a handler as its control would, with an empty EventArgs.</summary>
		public static void Click(object form, string handler)
		{
			Call(form, handler, form, EventArgs.Empty);
		}

		/// <summary>Shows the form (so Load runs), pumps its events, runs the test body, then closes it.</summary>
		public static void Run<TForm>(Action<TForm> body) where TForm : Form, new()
		{
			TForm form = new TForm();
			try
			{
				form.Show();
				Application.DoEvents();
				body(form);
				Application.DoEvents();
			}
			finally
			{
				form.Close();
				form.Dispose();
			}
		}
	}
}
