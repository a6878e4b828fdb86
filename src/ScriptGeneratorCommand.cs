/*
 * Adds the ScriptGenerator command, which shows one shared script generator form as a modeless
 * dialog owned by the main application window.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Interop;

namespace ScriptGeneratorWPF
{
	public class ScriptGeneratorCommand : Itjp.Ijcad.Runtime.IExtensionApplication
	{

		private static ScriptGeneratorForm m_ScriptGeneratorForm;

		///----------------------Application----------------------
		public void Initialize()
		{
			m_ScriptGeneratorForm = null;
		}

		public void Terminate()
		{
		}

		[Itjp.Ijcad.Runtime.CommandMethodAttribute("ScriptGenerator")]
		public void ShowScriptGenerator()
		{
			// A disposed form cannot be shown again, so a new one replaces it; a form that is only
			// hidden is shown again with its state kept.
			if(m_ScriptGeneratorForm == null || (m_ScriptGeneratorForm?.IsDisposed ?? false))
			{
				m_ScriptGeneratorForm = new ScriptGeneratorForm();
				ShowModelessDialog(m_ScriptGeneratorForm);
			}
			else
			{
				ShowModelessDialog(m_ScriptGeneratorForm);
			}
		}

		public void ShowModelessDialog(System.Windows.Forms.Form frm)
		{
			Itjp.Ijcad.ApplicationServices.Application.ShowModelessDialog(Itjp.Ijcad.ApplicationServices.Core.Application.MainWindow, frm);
		}
	}
}
