/*
 * Shows a small fixed dialog holding a grid of face items, one for each identifier in the default
 * list, and passes the identifier of a clicked item to whoever subscribed to AddFace. The grid is
 * built on Load, where PageLoad also resizes the form to fit it. Each item's click comes back
 * through faceAdd, which raises AddFace once and then drops every subscriber, so a caller must
 * subscribe again before each use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENTANOR.Common.PSee;
using PdfViewer;

namespace DotNETViewerComponent
{/// <summary>
/// 印章窗体
/// </summary>
    public class FaceForm : PSeeSignBaseForm
    {
        /// <summary>
        /// Receives the identifier string of the face item that was clicked.
        /// </summary>
        public delegate void AddFaceHnadler(string faceID);
        public event FaceForm.AddFaceHnadler AddFace;
        /// <summary>
        /// 默认图像
        /// </summary>
        string[] defultFace = new string[] {
                                             "f346f20f3e7046b7a2511c5c790c9d15",
                                             "06a2056867554d4e94e8bdb8d47a0ee8",	
                                             "8a99900fce55430bba436933b5b91c34",	
                                             "7a6290f23b9e424fb945e8e5e482dd39",	
                                             "18b33b9aeda7462c99552ba210eeef10",	
                                             "dddabd2f147b4e57914599e361feb818",	
                                             "73ebe44999604adba20325e6d5ed4e5f",	
                                             "03195fbe2ac043a0af02e6e7044010e5",	
                                             "1b2be59af9d842729c4d4a0d388884cf",	
                                             "464a9c480d684228a4d54eae09bf05ed",	
                                             "acd3b7b3d2ce4e53ba1a91bb47542548",	
                                             "6f4b4637f8cd44dea94ae3c40daae0ef",	
                                             "ef7555eae76d44548fe92dec2f2f828a",	
                                             "c5990da35d104a0ab4ce361bd6edcfb7",	
                                             "92c926871efb4583ac76dc809ab737ad",	
                                             "5e2716220ac24495ad93607f8bfb92b2",	
                                             "f0a2990fd2f842128c3ff61b8b3196f2",	
                                             "96b8c0fbc389428fa9b04ca354794219",	
                                             "f7d95c49f45345d38415bef6d3e29efa",	
                                             "214a21f06ed34cc19d81549c33c5fb41",	
                                             "d931fe22e4454c0c8fbeab941b9b5c1a",	
                                             "5c02534c16c44066b3c9fb8bfbfa9aca",	
                                             "582b44156dad44d88bcd0a089f7121db",	
                                             "9d41945a17b64ab3b40b384345b1c1de"};

        private System.ComponentModel.IContainer components = null;

        public FaceForm()
        {
            InitializeComponent();

            //界面渲染初始化
            this.LookAndFeel.SkinName = "Blue";

            //界面渲染初始化
            this.LookAndFeel.UseDefaultLookAndFeel = false;
        }

        /// <summary>
        /// 默认图像加载
        /// </summary>
        private void PageLoad()
        {
            // Ten items per row, and each cell is 30 pixels square.
            int HcutCount = 10;
            for (int i = 0; i < defultFace.Length; i++)
            {
                FaceItem fg = new FaceItem(defultFace[i]);

                // Index i goes to column i % 10 and row i / 10; for example, i = 13 lands at (90,
                // 30).
                fg.Location = new System.Drawing.Point(i % HcutCount * 30, i / HcutCount * 30);
                this.Controls.Add(fg);

                // Every item reports its click to the same handler, so all items share one
                // forwarding path.
                fg.AddFace += new FaceItem.AddFaceHnadler(faceAdd);

            }
            this.Width = 30 * HcutCount + 20;
            // The row count is the list length divided by ten, rounded up, plus a margin of 35
            // pixels; with 24 entries that is 3 rows, so Height = 3 * 30 + 3 + 32 = 125 and Width
            // = 10 * 30 + 20 = 320.
            this.Height = (int)(defultFace.Length / HcutCount + (defultFace.Length % HcutCount == 0 ? 0 : 1)) * 30 + 3 + 32;
        }
        private void faceAdd(string s)
        {
            if (AddFace != null)
            {
                AddFace(s);
            }
            // Clearing the event after the first forward means later clicks on any item reach
            // nobody until a handler is added again.
            AddFace = null;
        }

        /// <summary>
        /// Items are created on Load rather than in the constructor, and the size set in PageLoad
        /// replaces the designer's client size.
        /// </summary>
        private void FaceForm_Load(object sender, EventArgs e)
        {
            PageLoad();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 316);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FaceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FaceForm";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FaceForm_Load);
            this.ResumeLayout(false);
        }
    }

}
