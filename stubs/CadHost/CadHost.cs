// A plain stand-in for the CAD host, not the real product: only the API members the plug-in calls,
// and the host's part of the start.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Itjp.Ijcad.Runtime
{
	public interface IExtensionApplication
	{
		void Initialize();
		void Terminate();
	}

	[AttributeUsage(AttributeTargets.Method)]
	public class CommandMethodAttribute : Attribute
	{
		/// <summary>
		/// The typed command name the host matches to run the method.
		/// </summary>
		public string GlobalName { get; }

		public CommandMethodAttribute(string globalName)
		{
			GlobalName = globalName;
		}
	}

	public static class Host
	{
		/// <summary>
		/// CadHost.exe &lt;plug-in dll&gt; &lt;command&gt;...
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			var apps = Assembly.LoadFrom(args[0]).GetTypes()
				.Where(t => typeof(IExtensionApplication).IsAssignableFrom(t) && !t.IsAbstract)
				.Select(t => (IExtensionApplication)Activator.CreateInstance(t)).ToList();
			foreach (var app in apps)
			{
				app.Initialize();
				foreach (var method in app.GetType().GetMethods())
				{
					if (args.Skip(1).Contains(method.GetCustomAttribute<CommandMethodAttribute>()?.GlobalName))
						method.Invoke(app, null);
				}
			}
			System.Windows.Forms.Application.Run(ApplicationServices.Core.Application.MainWindow);
			foreach (var app in apps)
				app.Terminate();
		}
	}
}

namespace Itjp.Ijcad.ApplicationServices
{
	public static class Application
	{
		public static void ShowModelessDialog(IWin32Window owner, Form form)
		{
			// Form.Show(owner) throws on a visible form, and the same window is shown again.
			if (form.Visible)
				form.Activate();
			else
				form.Show(owner);
		}
	}
}

namespace Itjp.Ijcad.ApplicationServices.Core
{
	public static class Application
	{
		public static Form MainWindow { get; } = new Form { Text = "CAD host" };
	}
}
