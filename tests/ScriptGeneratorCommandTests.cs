using System.Linq;
using System.Reflection;
using Itjp.Ijcad.Runtime;
using Xunit;

namespace ScriptGeneratorWPF.Tests
{
	public class ScriptGeneratorCommandTests
	{
		/// <summary>
		/// Job 1, as the host joins the plug-in: the typed command is found by its attribute, then the
		/// plug-in is loaded and unloaded.
		/// </summary>
		[Fact]
		public void HostFindsCommandThenInitializesAndTerminates()
		{
			IExtensionApplication app = new ScriptGeneratorCommand();
			var command = app.GetType().GetMethods()
				.Single(m => m.GetCustomAttribute<CommandMethodAttribute>()?.GlobalName == "ScriptGenerator");
			Assert.Equal(nameof(ScriptGeneratorCommand.ShowScriptGenerator), command.Name);

			app.Initialize();
			app.Terminate();
		}
	}
}
