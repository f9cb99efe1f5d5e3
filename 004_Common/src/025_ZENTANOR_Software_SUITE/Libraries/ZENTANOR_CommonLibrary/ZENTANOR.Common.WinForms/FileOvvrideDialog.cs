/*
 * Modal window that asks how to resolve a file copy conflict. The caller shows it, waits for it to
 * close, and then reads Result and IsCheckNeverShowing. Each of the four buttons stores its choice
 * in Result and closes the form. The context class then keeps reusing that choice once the
 * checkbox has been ticked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace ZENTANOR.Common.WinForms
{
	public class FileOvvrideDialog : BaseForm
	{
		/// <summary>
		/// Only the button handlers assign this. Closing the window any other way leaves it at its
		/// initial value.
		/// </summary>
		public FileOvvrideResults Result { get; private set; }

	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FileOvvrideDialog(string strMessage)
		{
			this.InitializeComponent();
			this.labelControl_Message.Text = strMessage;
		}

	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void simpleButton_Cancel_Click(object a, EventArgs b)
		{
			this.Result = FileOvvrideResults.Cancel;
			base.Close();
		}

	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void simpleButton_Skip_Click(object a, EventArgs b)
		{
			this.Result = FileOvvrideResults.Skip;
			base.Close();
		}

	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void simpleButton_CopyAndRename_Click(object a, EventArgs b)
		{
			this.Result = FileOvvrideResults.CopyAndRename;
			base.Close();
		}

	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void simpleButton_Ovvride_Click(object a, EventArgs b)
		{
			this.Result = FileOvvrideResults.Ovvride;
			base.Close();
		}

		/// <summary>
		/// Reads the checkbox each time instead of caching it, so the value reflects the tick at
		/// the moment it is read, normally right after ShowDialog returns.
		/// </summary>
		public bool IsCheckNeverShowing
		{
			[method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this.checkEdit_DoNotShowAgain.Checked;
			}
		}

	    /// <summary>
	    /// Controls added to the form are disposed through base.Dispose.
	    /// </summary>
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
	    /// Builds the controls between BeginInit/EndInit and SuspendLayout/ResumeLayout so their
	    /// properties are applied in one pass. simpleButton1 to simpleButton4 are wired to the
	    /// overwrite, copy-and-rename, skip and cancel handlers.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.simpleButton1 = new SimpleButton();
			this.simpleButton2 = new SimpleButton();
			this.simpleButton3 = new SimpleButton();
			this.checkEdit_DoNotShowAgain = new CheckEdit();
			this.simpleButton4 = new SimpleButton();
			this.separatorControl1 = new SeparatorControl();
			this.pictureEdit1 = new PictureBox();
			this.labelControl_Message = new LabelControl();
			this.checkEdit_DoNotShowAgain.Properties.BeginInit();
			((ISupportInitialize)this.separatorControl1).BeginInit();
			((ISupportInitialize)this.pictureEdit1).BeginInit();
			base.SuspendLayout();
			this.simpleButton1.Location = new System.Drawing.Point(59, 67);
			this.simpleButton1.Name = "simpleButton_Ovvride";
			this.simpleButton1.Size = new System.Drawing.Size(113, 23);
			this.simpleButton1.TabIndex = 0;
			this.simpleButton1.Text = "Overwrite";
			this.simpleButton1.Click += this.simpleButton_Ovvride_Click;
			this.simpleButton2.Location = new System.Drawing.Point(182, 67);
			this.simpleButton2.Name = "simpleButton_CopyAndRename";
			this.simpleButton2.Size = new System.Drawing.Size(159, 23);
			this.simpleButton2.TabIndex = 1;
			this.simpleButton2.Text = "Copy and Rename";
			this.simpleButton2.Click += this.simpleButton_CopyAndRename_Click;
			this.simpleButton3.Location = new System.Drawing.Point(352, 67);
			this.simpleButton3.Name = "simpleButton_Skip";
			this.simpleButton3.Size = new System.Drawing.Size(113, 23);
			this.simpleButton3.TabIndex = 2;
			this.simpleButton3.Text = "Skip This Item";
			this.simpleButton3.Click += this.simpleButton_Skip_Click;
			this.checkEdit_DoNotShowAgain.Location = new System.Drawing.Point(13, 125);
			this.checkEdit_DoNotShowAgain.Name = "checkEdit_DoNotShowAgain";
			this.checkEdit_DoNotShowAgain.Properties.Caption = "Do not show this dialog again";
			this.checkEdit_DoNotShowAgain.Size = new System.Drawing.Size(172, 19);
			this.checkEdit_DoNotShowAgain.TabIndex = 3;
			this.simpleButton4.Location = new System.Drawing.Point(352, 124);
			this.simpleButton4.Name = "simpleButton_Cancel";
			this.simpleButton4.Size = new System.Drawing.Size(113, 23);
			this.simpleButton4.TabIndex = 4;
			this.simpleButton4.Text = "Cancel";
			this.simpleButton4.Click += this.simpleButton_Cancel_Click;
			this.separatorControl1.Location = new System.Drawing.Point(-2, 96);
			this.separatorControl1.Name = "separatorControl1";
			this.separatorControl1.Size = new System.Drawing.Size(480, 23);
			this.separatorControl1.TabIndex = 5;
			this.pictureEdit1.Location = new System.Drawing.Point(13, 13);
			this.pictureEdit1.Name = "pictureEdit_Alert";
			this.pictureEdit1.Size = new System.Drawing.Size(33, 32);
			this.pictureEdit1.TabIndex = 6;
			this.pictureEdit1.TabStop = false;
			this.labelControl_Message.Location = new System.Drawing.Point(60, 16);
			this.labelControl_Message.Name = "labelControl_Message";
			this.labelControl_Message.Size = new System.Drawing.Size(48, 14);
			this.labelControl_Message.TabIndex = 7;
			this.labelControl_Message.Text = "Message:";
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(477, 159);
			base.Controls.Add(this.labelControl_Message);
			base.Controls.Add(this.pictureEdit1);
			base.Controls.Add(this.separatorControl1);
			base.Controls.Add(this.simpleButton4);
			base.Controls.Add(this.checkEdit_DoNotShowAgain);
			base.Controls.Add(this.simpleButton3);
			base.Controls.Add(this.simpleButton2);
			base.Controls.Add(this.simpleButton1);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.LookAndFeel.SkinName = "Visual Studio 2010";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FileOvverideDialog";
			this.Text = "Copy File Stoppage";
			this.checkEdit_DoNotShowAgain.Properties.EndInit();
			((ISupportInitialize)this.separatorControl1).EndInit();
			((ISupportInitialize)this.pictureEdit1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private IContainer components;

		private SimpleButton simpleButton1;

		private SimpleButton simpleButton2;

		private SimpleButton simpleButton3;

		private CheckEdit checkEdit_DoNotShowAgain;

		private SimpleButton simpleButton4;

		private SeparatorControl separatorControl1;

		private PictureBox pictureEdit1;

		private LabelControl labelControl_Message;
	}
}
