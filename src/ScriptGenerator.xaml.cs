using System;
using System.Windows;
using System.Windows.Controls;

namespace ScriptGeneratorWPF
{
	/// <summary>
	/// Script generator panel; it only raises requests, and the form that hosts it decides what
	/// hiding and quitting do.
	/// </summary>
	public partial class ScriptGenerator : UserControl
	{
		public class TemplateNameEventArgs : EventArgs
		{
		}

		public class ScriptGeneratorEventArgs : EventArgs
		{
		}

		public event EventHandler<TemplateNameEventArgs> TemplateNameChanged;
		public event EventHandler<ScriptGeneratorEventArgs> ScriptGeneratorHided;
		public event EventHandler<ScriptGeneratorEventArgs> ScriptGeneratorQuited;

		/// <summary>
		/// Path of the chosen template file; unset until the user chooses one.
		/// </summary>
		public string TemplateName { get; private set; }

		public ScriptGenerator()
		{
			InitializeComponent();
		}

		private void SelectTemplate_Click(object sender, RoutedEventArgs e)
		{
			var dialog = new Microsoft.Win32.OpenFileDialog();
			// A cancelled choice keeps the template there was.
			if (dialog.ShowDialog() == true)
			{
				TemplateName = dialog.FileName;
				TemplateNameChanged?.Invoke(this, new TemplateNameEventArgs());
			}
		}

		private void Hide_Click(object sender, RoutedEventArgs e)
		{
			ScriptGeneratorHided?.Invoke(this, new ScriptGeneratorEventArgs());
		}

		private void Quit_Click(object sender, RoutedEventArgs e)
		{
			ScriptGeneratorQuited?.Invoke(this, new ScriptGeneratorEventArgs());
		}
	}
}
