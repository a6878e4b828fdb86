/*
 * Hosts the WPF ScriptGenerator control in a Windows Forms window and relays its events: the title
 * follows the current template name, a hide request only hides the window, and a quit request
 * closes it. Closing by any other route is turned into hiding, so the window and its control stay
 * alive between runs of the command.
 */
using System.Windows.Forms;

namespace ScriptGeneratorWPF
{
	public class ScriptGeneratorForm : System.Windows.Forms.Form
	{

		private const string _FormText = "スクリプトジェネレータ";
		private static ScriptGenerator ScriptGenerator;
		bool Quited = false;

		public ScriptGeneratorForm()
		{
			InitializeComponent();

			// InitializeComponent must run first, because it creates the control that is read here
			// through the host's Child.
			ScriptGenerator = elementHost_ScriptGenerator.Child as ScriptGenerator;

			ScriptGenerator.TemplateNameChanged += (object sender, ScriptGenerator.TemplateNameEventArgs e) =>
			{
				this.Text = _FormText + " - [" + System.IO.Path.GetFileNameWithoutExtension(ScriptGenerator.TemplateName) + "]";
			};

			ScriptGenerator.ScriptGeneratorHided += (object sender, ScriptGenerator.ScriptGeneratorEventArgs e) =>
			{
				this.Hide();
			};

			ScriptGenerator.ScriptGeneratorQuited += (object sender, ScriptGenerator.ScriptGeneratorEventArgs e) =>
			{
				// Set before Close so that the FormClosing handler lets this close go through
				// instead of cancelling it.
				Quited = true;
				Close();
			};

			this.Text = _FormText + " - [" + System.IO.Path.GetFileNameWithoutExtension(ScriptGenerator.TemplateName) + "]";
		}

		private void ScriptGeneratorForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!Quited)
			{
				this.Hide();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.elementHost_ScriptGenerator = new System.Windows.Forms.Integration.ElementHost();
			this.ScriptGenerator1 = new ScriptGeneratorWPF.ScriptGenerator();
			this.SuspendLayout();
			// 
			// elementHost_ScriptGenerator
			// 
			this.elementHost_ScriptGenerator.Dock = System.Windows.Forms.DockStyle.Fill;
			this.elementHost_ScriptGenerator.Location = new System.Drawing.Point(0, 0);
			this.elementHost_ScriptGenerator.Name = "elementHost_ScriptGenerator";
			this.elementHost_ScriptGenerator.Size = new System.Drawing.Size(624, 441);
			this.elementHost_ScriptGenerator.TabIndex = 0;
			this.elementHost_ScriptGenerator.Child = this.ScriptGenerator1;
			// 
			// ScriptGeneratorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(624, 441);
			this.Controls.Add(this.elementHost_ScriptGenerator);
			this.MinimumSize = new System.Drawing.Size(640, 480);
			this.Name = "ScriptGeneratorForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ScriptGeneratorForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScriptGeneratorForm_FormClosing);
			this.ResumeLayout(false);

		}

		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Integration.ElementHost elementHost_ScriptGenerator;
		private ScriptGenerator ScriptGenerator1;
	}
}
