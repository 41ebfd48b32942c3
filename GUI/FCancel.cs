using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GUI
{
	/// <summary>
	/// Modalus langas, rodomas kol vykdoma paieška.
	/// </summary>
	public class FCancel: System.Windows.Forms.Form {
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button bCancel;

		private System.ComponentModel.Container components = null;

		public FCancel()
		{
			InitializeComponent();
			// The search thread closes this dialog through Invoke, and the search may end before
			// ShowDialog is called. With the handle made here, that Invoke waits in the queue and
			// runs as soon as the modal loop starts, instead of failing.
			CreateHandle();
		}

		#region protected
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.bCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(216, 20);
			this.label1.TabIndex = 1;
			this.label1.Text = "Vykdoma paieška...";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// bCancel
			// 
			this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bCancel.Location = new System.Drawing.Point(78, 44);
			this.bCancel.Name = "bCancel";
			this.bCancel.Size = new System.Drawing.Size(76, 23);
			this.bCancel.TabIndex = 0;
			this.bCancel.Text = "Nutraukti";
			// 
			// FCancel
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.bCancel;
			this.ClientSize = new System.Drawing.Size(232, 78);
			this.ControlBox = false;
			this.Controls.Add(this.bCancel);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(186)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FCancel";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Paieška";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
