/*
 * Shows a prompt for a newer version, downloads its setup file with a live progress bar and size
 * label, and then lets the user run that file. The constructor only stores the version details.
 * OnLoad fills the labels and the changelog list, then wires the button and closing handlers. The
 * button caption doubles as the form's state: the first click downloads and, on success, switches
 * the caption to the install text, so the next click starts the saved file and exits. Closing
 * while the caption reads the downloading text asks for confirmation, and a yes sets a flag that
 * the download loop checks.
 */
using System;
using System.Windows.Forms;
using ZENTANOR.Common.PSee;
using ZENTANOR.Common.WinForms;
using ZENTANOR.Common.Shared;
using System.IO;
using System.Net;
using DevExpress.XtraEditors;

namespace ZENTANOR.ScanTool {
    public class FormDownload : PSeeSignBaseForm {
        private string _version;
        private string _releaseDate;
        private string _changeLog;
        private string _downloadUrl;

        /// <summary>
        /// Set by the download click and read by the later install click, so installing depends on
        /// a download having run first.
        /// </summary>
        private string _filePath;
        /// <summary>
        /// Written by the closing handler and polled on each pass of the read loop in DownloadFile.
        /// </summary>
        private bool _cancelDownload = false;

        private System.ComponentModel.IContainer components = null;
        private LabelControl lbTitle;
        private SimpleButton btnUpdate;
        private ProgressBarControl pbDown;
        private GroupControl groupControl1;
        private LabelControl lbReleaseDateTitle;
        private ListBoxControl lbDownContent;
        private LabelControl labelControl1;
        private LabelControl lbSize;

        public FormDownload(string version, string releaseDate, string changeLog,string downloadUrl) {
            InitializeComponent();

            _version = version;
            _releaseDate = releaseDate;
            _changeLog = changeLog;
            _downloadUrl = downloadUrl;
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            this.pbDown.Properties.ShowTitle = true;
            this.pbDown.Properties.PercentView = true;

            this.lbTitle.Text = string.Format(FormDownload_Lan.NewVersionAppearFormat,_version, PSeeComVariable.PSeeScanVersion);
            this.lbReleaseDateTitle.Text = string.Format(FormDownload_Lan.ReleaseDateFormat, _releaseDate);
            // Split treats each listed character on its own, so any '#' or '&' ends an entry; with
            // empty pieces removed, "a#&#b" gives two items, numbered 1 and 2 below.
            string[] arrChangeLog = _changeLog.Split(new char[] { '#', '&', '#' }, StringSplitOptions.RemoveEmptyEntries);
            if (arrChangeLog != null) {
                for (int i = 0; i < arrChangeLog.Length; i++) {
                    this.lbDownContent.Items.Add(string.Format(FormDownload_Lan.ChangeLogEntryFormat, i + 1, arrChangeLog[i]));
                }
            }

            this.btnUpdate.Click += new EventHandler((o, ev) => {
                if (this.btnUpdate.Text == FormDownload_Lan.InstallNow) {
                    System.Diagnostics.Process.Start(_filePath);                    
                    Application.Exit();
                    return;
                }
                // The setup file goes in a subfolder of the application data path, created on
                // demand, and its name is built from the new version.
                string userPick = PubMethod.Combine(PSeeComVariable.ApplicationDataPath, FormDownload_Lan.MustMakeSureExist);
                if (!Directory.Exists(userPick)) {
                    Directory.CreateDirectory(userPick);
                }
                this._filePath = PubMethod.Combine(userPick, string.Format(FormDownload_Lan.SetupFilePathFormat, _version));

                this.btnUpdate.Text = FormDownload_Lan.Downloading;
                this.btnUpdate.Enabled = false;
                // DownloadFile runs synchronously on the UI thread, so this handler returns only
                // after the transfer ends or fails.
                if (this.DownloadFile(_downloadUrl, _filePath, pbDown, lbSize)) {                                      
                    this.btnUpdate.Text = FormDownload_Lan.InstallNow;                    
                    this.btnUpdate.Enabled = true;
                    return;
                }
                // On failure the button stays disabled, so the user cannot retry from this form.
                this.btnUpdate.Text = FormDownload_Lan.MayExceptionPleaseRestart;
                
            });

            this.FormClosing += new FormClosingEventHandler((o, ev) => {
                if (this.btnUpdate.Text==FormDownload_Lan.Downloading) {
                    // Only a download in progress triggers the prompt; declining sets ev.Cancel
                    // and keeps the form open.
                    if (MessageShow.Confirm(FormDownload_Lan.CancelDownload)) {
                        this._cancelDownload = true;
                    }
                    else {
                        ev.Cancel = true;
                    }                    
                }
            });
        }

        /// <summary>
        /// 文件下载
        /// </summary>
        /// <param name="downloadUrl">url</param>
        /// <param name="fileSavePath">文件保存路径</param>
        /// <param name="progressBar">进度条</param>
        /// <param name="lblText">显示下载大小(如12.25MB/20.25MB)</param>
        private bool DownloadFile(string downloadUrl, string fileSavePath, ProgressBarControl progressBar, LabelControl lblText) {
            try {
                HttpWebRequest httpReq;
                HttpWebResponse httpRes;
                httpReq = (HttpWebRequest)WebRequest.Create(downloadUrl);
                httpReq.UserAgent = "ZENTANOR_VAC_JW";
                httpRes = (HttpWebResponse)httpReq.GetResponse();

                long size = httpRes.ContentLength;
                progressBar.Properties.Maximum = (int)size;

                string totalSize = StringOperate.ConvertSizeFromLong(size.ToString());

                FileInfo file = new FileInfo(fileSavePath);
                // A file already saved with exactly the reported length counts as complete and is
                // reused without reading the body.
                if (file.Exists) {
                    if (file.Length == size) {
                        this.pbDown.Position = (int)size;
                        this.lbSize.Text = string.Format(FormDownload_Lan.DownMsgFormat, totalSize, totalSize);
                        return true;
                    }
                }

                Stream responseStream = httpRes.GetResponseStream();
                Stream stream = new FileStream(fileSavePath, FileMode.Create);

                long currentLength = 0;

                // Reads 1 KB at a time; after three full reads currentLength is 3072 and the bar
                // position follows it.
                byte[] bArr = new byte[1024];
                int size2 = responseStream.Read(bArr, 0, (int)bArr.Length);
                while (size2 > 0 && !_cancelDownload) {
                    currentLength = size2 + currentLength;
                    // DoEvents keeps the form painting and lets the closing handler run
                    // mid-download, which is how _cancelDownload can change inside this loop.
                    Application.DoEvents();
                    stream.Write(bArr, 0, size2);
                    if (progressBar != null) {
                        progressBar.Position = (int)currentLength;                       
                    }
                    size2 = responseStream.Read(bArr, 0, (int)bArr.Length);

                    string tempCurrent = StringOperate.ConvertSizeFromLong(currentLength.ToString());                    
                    lblText.Text = string.Format(FormDownload_Lan.DownMsgFormat, tempCurrent, totalSize);
                    Application.DoEvents();
                }
                stream.Close();
                responseStream.Close();
                return true;
            }
            catch(Exception ex) {
                MessageShow.Error(ex.Message);
                return false;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls with texts from FormDownload_Lan; lbSize starts empty until a
        /// download reports sizes.
        /// </summary>
        private void InitializeComponent() {
            this.lbTitle = new LabelControl();
            this.btnUpdate = new SimpleButton();
            this.pbDown = new ProgressBarControl();
            this.groupControl1 = new GroupControl();
            this.labelControl1 = new LabelControl();
            this.lbDownContent = new ListBoxControl();
            this.lbReleaseDateTitle = new LabelControl();
            this.lbSize = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pbDown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbDownContent)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Location = new System.Drawing.Point(16, 52);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(24, 14);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = FormDownload_Lan.TitleText;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(375, 43);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = FormDownload_Lan.UpdateNow;
            // 
            // pbDown
            // 
            this.pbDown.Location = new System.Drawing.Point(12, 12);
            this.pbDown.Name = "pbDown";
            this.pbDown.Size = new System.Drawing.Size(438, 19);
            this.pbDown.TabIndex = 3;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lbDownContent);
            this.groupControl1.Controls.Add(this.lbReleaseDateTitle);
            this.groupControl1.Location = new System.Drawing.Point(12, 77);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(438, 189);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = FormDownload_Lan.UpdateInfo;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = FormDownload_Lan.UpdateContent;
            // 
            // lbDownContent
            // 
            this.lbDownContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lbDownContent.Cursor = Cursors.Default;
            this.lbDownContent.Location = new System.Drawing.Point(26, 67);
            this.lbDownContent.Name = "lbDownContent";
            this.lbDownContent.Size = new System.Drawing.Size(397, 113);
            this.lbDownContent.TabIndex = 1;
            // 
            // lbReleaseDateTitle
            // 
            this.lbReleaseDateTitle.Location = new System.Drawing.Point(15, 26);
            this.lbReleaseDateTitle.Name = "lbReleaseDateTitle";
            this.lbReleaseDateTitle.Size = new System.Drawing.Size(60, 14);
            this.lbReleaseDateTitle.TabIndex = 0;
            this.lbReleaseDateTitle.Text = FormDownload_Lan.ReleaseDateText;
            // 
            // lbSize
            // 
            this.lbSize.Location = new System.Drawing.Point(20, 34);
            this.lbSize.Name = "lbSize";
            this.lbSize.Size = new System.Drawing.Size(0, 14);
            this.lbSize.TabIndex = 5;
            // 
            // FormDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 278);
            this.Controls.Add(this.lbSize);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pbDown);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.lbTitle);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormDownload";
            this.Text = FormDownload_Lan.FormTitle;
            ((System.ComponentModel.ISupportInitialize)(this.pbDown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbDownContent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
