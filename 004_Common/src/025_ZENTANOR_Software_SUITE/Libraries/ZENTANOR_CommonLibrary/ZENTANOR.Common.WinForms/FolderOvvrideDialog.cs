/*
 * Two-choice modal prompt that shows a message. The caller reads the outcome from the DialogResult
 * that ShowDialog returns: OK for the button labelled to end the task and run again, Cancel
 * otherwise. Unlike the file dialog, it has no result property and no never-show option.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace ZENTANOR.Common.WinForms
{
	public class FolderOvvrideDialog : BaseForm
	{
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FolderOvvrideDialog(string strMessage)
		{
			this.InitializeComponent();
			this.labelControl_Message.Text = strMessage;
		}

	    /// <summary>
	    /// Setting DialogResult on a modal form already ends it, and Close is called as well.
	    /// Closing through the title bar also yields Cancel.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void simpleButton_Cancel_Click(object a, EventArgs b)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void simpleButton_OK_Click(object a, EventArgs b)
		{
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

	    /// <summary>
	    /// The buttons also carry DialogResult values, so clicking them would close the modal form
	    /// even without the Click handlers.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.simpleButton_OK = new SimpleButton();
			this.simpleButton_Cancel = new SimpleButton();
			this.pictureEdit1 = new PictureBox();
			this.labelControl_Message = new LabelControl();
			((ISupportInitialize)this.pictureEdit1).BeginInit();
			base.SuspendLayout();
			this.simpleButton_OK.DialogResult = DialogResult.OK;
			this.simpleButton_OK.Location = new System.Drawing.Point(167, 83);
			this.simpleButton_OK.Name = "simpleButton_Ovvride";
			this.simpleButton_OK.Size = new System.Drawing.Size(165, 23);
			this.simpleButton_OK.TabIndex = 0;
			this.simpleButton_OK.Text = "End Task and Run Again";
			this.simpleButton_OK.Click += this.simpleButton_OK_Click;
			this.simpleButton_Cancel.DialogResult = DialogResult.Cancel;
			this.simpleButton_Cancel.Location = new System.Drawing.Point(352, 83);
			this.simpleButton_Cancel.Name = "simpleButton_Cancel";
			this.simpleButton_Cancel.Size = new System.Drawing.Size(113, 23);
			this.simpleButton_Cancel.TabIndex = 4;
			this.simpleButton_Cancel.Text = "Cancel";
			this.simpleButton_Cancel.Click += this.simpleButton_Cancel_Click;
			this.pictureEdit1.Location = new System.Drawing.Point(13, 13);
			this.pictureEdit1.Name = "pictureEdit_Alert";
			this.pictureEdit1.Size = new System.Drawing.Size(33, 32);
			this.pictureEdit1.TabIndex = 6;
			this.pictureEdit1.TabStop = false;
			this.labelControl_Message.Location = new System.Drawing.Point(64, 22);
			this.labelControl_Message.Name = "labelControl_Message";
			this.labelControl_Message.Size = new System.Drawing.Size(48, 14);
			this.labelControl_Message.TabIndex = 7;
			this.labelControl_Message.Text = "Message:";
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(477, 121);
			base.Controls.Add(this.labelControl_Message);
			base.Controls.Add(this.pictureEdit1);
			base.Controls.Add(this.simpleButton_Cancel);
			base.Controls.Add(this.simpleButton_OK);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.LookAndFeel.SkinName = "Visual Studio 2010";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FolderOvvrideDialog";
			this.Text = "Copy File Stoppage";
			((ISupportInitialize)this.pictureEdit1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private IContainer components;

		private SimpleButton simpleButton_OK;

		private SimpleButton simpleButton_Cancel;

		private PictureBox pictureEdit1;

		private LabelControl labelControl_Message;
	}
}
