/*
 * Shows one KBNRDataPanel in a window started by Main.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsApplication27
{
	public class Form2 : System.Windows.Forms.Form
	{
		private KBNRDataPanel kbnrDataPanel;

		private System.ComponentModel.Container components = null;

		public Form2()
		{
			InitializeComponent();
			// Runs after InitializeComponent, so this value replaces the 0 the designer code
			// assigns.
			kbnrDataPanel.CurrentListID = 1;
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing && this.components != null)
				components.Dispose();

			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.kbnrDataPanel = new KBNRDataPanel();
			this.SuspendLayout();
			// 
			// kbnrDataPanel
			// 
			this.kbnrDataPanel.CurrentListID = 0;
			this.kbnrDataPanel.CurrentListPage = 0;
			this.kbnrDataPanel.CurrentListPicture = 0;
			this.kbnrDataPanel.DockPadding.Right = 5;
			this.kbnrDataPanel.Location = new System.Drawing.Point(56, 24);
			this.kbnrDataPanel.Name = "kbnrDataPanel";
			this.kbnrDataPanel.Size = new System.Drawing.Size(728, 456);
			this.kbnrDataPanel.TabIndex = 0;
			// 
			// Form2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(856, 504);
			this.Controls.AddRange (new System.Windows.Forms.Control[] {
																		   this.kbnrDataPanel});
			this.Name = "Form2";
			this.Text = "Form2";
			this.ResumeLayout(false);

		}

		[STAThread]
		private static void Main() 
		{
			// Blocks until the form closes, running its message loop on this single-threaded
			// apartment thread.
			Application.Run(new Form2());
		}
	}
}
