using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsApplication27
{
	public class Form2 : System.Windows.Forms.Form
	{
		private KBNRDataPanel kbnrDataPanel2;

		private System.ComponentModel.Container components = null;

		public Form2()
		{
			InitializeComponent();
			// Overrides the designer's value of 0 set in InitializeComponent, so the panel shows
			// list 1 once the window opens.
			kbnrDataPanel2.CurrentListID = (1);
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing && this.components != null)
				components.Dispose();

			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.kbnrDataPanel2 = new KBNRDataPanel();
			this.SuspendLayout();
			// 
			// kbnrDataPanel2
			// 
			this.kbnrDataPanel2.CurrentListID = (0);
			this.kbnrDataPanel2.CurrentListPage = (0);
			this.kbnrDataPanel2.CurrentListPicture = (0);
			this.kbnrDataPanel2.DockPadding.Right = 5;
			this.kbnrDataPanel2.Location = new System.Drawing.Point(56, 24);
			this.kbnrDataPanel2.Name = "kbnrDataPanel2";
			this.kbnrDataPanel2.Size = new System.Drawing.Size(728, 456);
			this.kbnrDataPanel2.TabIndex = 0;
			// 
			// Form2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = (new System.Drawing.Size(856, 504));
			this.Controls.AddRange (new System.Windows.Forms.Control[] {
																		   this.kbnrDataPanel2});
			this.Name = "Form2";
			this.Text = "Form2";
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		private static void Main() 
		{
			Application.Run(new Form2());
		}
	}
}
