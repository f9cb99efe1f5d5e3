using System.Windows.Forms;
using DevExpress.XtraNavBar;
using System.ComponentModel;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;

namespace DotNETViewerComponent
{
    public partial class DotNETViewer : UserControl
    {
        private IContainer components;
        #region 窗口控件
        private MenuStrip menuStrip1;
        private ToolStrip toolStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripMenuItem setPageSetupToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem testToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem quitToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem CopyTextToolStripMenuItem;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        private ToolStripMenuItem documentPropsToolStripMenuItem;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem specifyZoomToolStripMenuItem;
        private ToolStripMenuItem ZoomInBig;

        private ToolStripMenuItem actualSizeToolStripMenuItem;
        private ToolStripMenuItem fitPageToolStripMenuItem;
        private ToolStripMenuItem fitWidthToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripButton OpenToolStripButton;
        private ToolStripButton SaveToolStripButton;
        private ToolStripButton PrinToolStripButton;

        //缩放比例
        private ToolStripComboBox toolStripZoom;

        private ToolStripButton zoomOutButton;
        private ToolStripButton zoomInButton;
        private ToolStripSeparator ToolStripSeparatorZoom;
        private ToolStripButton firstPageButton;
        private ToolStripButton previousPageButton;

        //页码
        private ToolStripTextBox pageTextBox1;
        private ToolStripLabel pageLabel;
        private ToolStripButton nextPageButton;
        private ToolStripButton lastPageButton;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator6;


        //搜索按钮
        private ToolStripSplitButton SearchPanelBtn;
        //向前搜索
        private ToolStripMenuItem FindBackBtn;
        //向后搜索
        private ToolStripMenuItem FindForwardBtn;
        private ToolStripMenuItem DisregardVariantBtn;
        private ToolStripMenuItem HisBtn;
        private ToolStripMenuItem NotBtn;
        private ToolStripMenuItem BookmarksBtn;

        //标注按钮
        private ToolStripSplitButton NoteBtn;
        private ToolStripMenuItem EmbedNoteBtn;
        private ToolStripMenuItem AddTextBtn;
        private ToolStripMenuItem EditTextBtn;
        private ToolStripMenuItem ExportToMicrosoftText;
        private ToolStripMenuItem imgNewParagraphNote;
        private ToolStripMenuItem ExportToWordDocumentaS;
        private ToolStripMenuItem ExportToExcelDocument;
        private ToolStripMenuItem imgCheckNote;
        private ToolStripMenuItem imgQQNote;
        private ToolStripMenuItem imgParagraphNote;
        private ToolStripMenuItem imgCommentNote;
        private ToolStripMenuItem imgHelpNote;
        private ToolStripMenuItem imgCircleNote;
        private ToolStripMenuItem TextNoteBtn;
        private ToolStripMenuItem StrikeoutBtn;
        private ToolStripMenuItem EditNoteBtn;
        private ToolStripMenuItem EditNoteTextMenu;
        private ToolStripMenuItem imgWikiNote;
        private ToolStripMenuItem imgPazNote;
        private ToolStripMenuItem imgInsertNote;
        private ToolStripMenuItem imgKeyNote;
        private ToolStripMenuItem EditNoteIconMenu;
        private ToolStripMenuItem imgParagraphNote2;
        private ToolStripMenuItem imgCommentNote2;
        private ToolStripMenuItem imgHelpNote2;
        private ToolStripMenuItem imgCircleNote2;
        private ToolStripMenuItem Link;
        private ToolStripMenuItem InkAnnotationBtn;
        private ToolStripMenuItem UnderlineBtn;
        private ToolStripMenuItem HighlightBtn;
        //新增批注按钮 
        private ToolStripDropDownButton NoteAddBtn;
        //标注矩形
        private ToolStripMenuItem DrawRect;
        //标注椭圆
        private ToolStripMenuItem Oval;
        //标注多边形
        private ToolStripMenuItem DrawPolygon;
        //标注线
        private ToolStripMenuItem DrawLine;
        //画笔
        private ToolStripMenuItem Pen;
        //标注调色板按钮
        private ToolStripDropDownButton PickerPaletteBtn;
        //标注色板
        private ToolStripMenuItem Black;
        private ToolStripMenuItem Purple;
        private ToolStripMenuItem Yellow;
        private ToolStripMenuItem Pink;
        private ToolStripMenuItem Custom;

        private ToolStripButton TransparentBtn;
        private ToolStripSeparator Seperator;
        private ToolStripButton zoomOutButton1;
        private ToolStripButton forwardButton;
        private ToolStripButton SearchButton;
        private ToolStripSeparator ToolStripBarSearch;
        private ToolStripTextBox toolStripTextBoxSearch;
        private ToolStripButton CommitButton;
       
        #endregion
        private LayoutControl layoutControl1;
        private Panel pnlPDFView;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;

        //页码跳转
        private DockManager dockManager;
        private BarManager barManager1;
        private Bar bar2;
        private BarStaticItem barStaticItem3;
        private BarEditItem barEditPageNumber;
        private RepositoryItemComboBox repositoryItemCmbPageNumber;
        private BarButtonItem barBtnPageNumber;
        private BarStaticItem barItemTotalPages;
        private BarEditItem barEditCurrentScale;
        private RepositoryItemTextEdit repositoryItemText;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarStaticItem barTxt;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private RepositoryItemTextEdit repositoryItemTextEdit1;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();

            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator = new ToolStripSeparator();
            this.printToolStripMenuItem = new ToolStripMenuItem();
            this.setPageSetupToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.testToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.quitToolStripMenuItem = new ToolStripMenuItem();
            this.editToolStripMenuItem = new ToolStripMenuItem();
            this.CopyTextToolStripMenuItem = new ToolStripMenuItem();
            this.undoToolStripMenuItem = new ToolStripMenuItem();
            this.redoToolStripMenuItem = new ToolStripMenuItem();
            this.viewToolStripMenuItem = new ToolStripMenuItem();
            this.specifyZoomToolStripMenuItem = new ToolStripMenuItem();
            this.ZoomInBig = new ToolStripMenuItem();
            this.actualSizeToolStripMenuItem = new ToolStripMenuItem();
            this.fitWidthToolStripMenuItem = new ToolStripMenuItem();
            this.fitPageToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.documentPropsToolStripMenuItem = new ToolStripMenuItem();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.OpenToolStripButton = new ToolStripButton();
            this.SaveToolStripButton = new ToolStripButton();
            this.PrinToolStripButton = new ToolStripButton();
            this.zoomOutButton = new ToolStripButton();
            this.toolStripZoom = new ToolStripComboBox();
            this.zoomInButton = new ToolStripButton();
            this.ToolStripSeparatorZoom = new ToolStripSeparator();
            this.firstPageButton = new ToolStripButton();
            this.previousPageButton = new ToolStripButton();
            this.pageTextBox1 = new ToolStripTextBox();
            this.pageLabel = new ToolStripLabel();
            this.nextPageButton = new ToolStripButton();
            this.lastPageButton = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.SearchPanelBtn = new ToolStripSplitButton();
            this.FindBackBtn = new ToolStripMenuItem();
            this.FindForwardBtn = new ToolStripMenuItem();
            this.DisregardVariantBtn = new ToolStripMenuItem();
            this.HisBtn = new ToolStripMenuItem();
            this.NotBtn = new ToolStripMenuItem();
            this.BookmarksBtn = new ToolStripMenuItem();
            this.NoteBtn = new ToolStripSplitButton();
            this.EmbedNoteBtn = new ToolStripMenuItem();
            this.AddTextBtn = new ToolStripMenuItem();
            this.EditTextBtn = new ToolStripMenuItem();
            this.ExportToMicrosoftText = new ToolStripMenuItem();
            this.imgNewParagraphNote = new ToolStripMenuItem();
            this.ExportToWordDocumentaS = new ToolStripMenuItem();
            this.ExportToExcelDocument = new ToolStripMenuItem();
            this.imgCheckNote = new ToolStripMenuItem();
            this.imgQQNote = new ToolStripMenuItem();
            this.imgParagraphNote = new ToolStripMenuItem();
            this.imgCommentNote = new ToolStripMenuItem();
            this.imgHelpNote = new ToolStripMenuItem();
            this.imgCircleNote = new ToolStripMenuItem();
            this.TextNoteBtn = new ToolStripMenuItem();
            this.StrikeoutBtn = new ToolStripMenuItem();
            this.EditNoteBtn = new ToolStripMenuItem();
            this.EditNoteTextMenu = new ToolStripMenuItem();
            this.imgWikiNote = new ToolStripMenuItem();
            this.imgPazNote = new ToolStripMenuItem();
            this.imgInsertNote = new ToolStripMenuItem();
            this.imgKeyNote = new ToolStripMenuItem();
            this.EditNoteIconMenu = new ToolStripMenuItem();
            this.imgParagraphNote2 = new ToolStripMenuItem();
            this.imgCommentNote2 = new ToolStripMenuItem();
            this.imgHelpNote2 = new ToolStripMenuItem();
            this.imgCircleNote2 = new ToolStripMenuItem();
            this.Link = new ToolStripMenuItem();
            this.InkAnnotationBtn = new ToolStripMenuItem();
            this.UnderlineBtn = new ToolStripMenuItem();
            this.HighlightBtn = new ToolStripMenuItem();
            this.NoteAddBtn = new ToolStripDropDownButton();
            this.DrawRect = new ToolStripMenuItem();
            this.Oval = new ToolStripMenuItem();
            this.DrawPolygon = new ToolStripMenuItem();
            this.DrawLine = new ToolStripMenuItem();
            this.Pen = new ToolStripMenuItem();
            this.PickerPaletteBtn = new ToolStripDropDownButton();
            this.Black = new ToolStripMenuItem();
            this.Purple = new ToolStripMenuItem();
            this.Yellow = new ToolStripMenuItem();
            this.Pink = new ToolStripMenuItem();
            this.Custom = new ToolStripMenuItem();
            this.TransparentBtn = new ToolStripButton();
            this.Seperator = new ToolStripSeparator();
            this.zoomOutButton1 = new ToolStripButton();
            this.forwardButton = new ToolStripButton();
            this.SearchButton = new ToolStripButton();
            this.ToolStripBarSearch = new ToolStripSeparator();
            this.toolStripTextBoxSearch = new ToolStripTextBox();
            this.CommitButton = new ToolStripButton();
            this.layoutControl1 = new LayoutControl();
            this.pnlPDFView = new Panel();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.navBarGroupControlContainer1 = new NavBarGroupControlContainer();
            this.dockManager = new DockManager(this.components);
            this.barManager1 = new BarManager(this.components);
            this.bar2 = new Bar();
            this.barStaticItem3 = new BarStaticItem();
            this.barEditPageNumber = new BarEditItem();
            this.repositoryItemCmbPageNumber = new RepositoryItemComboBox();
            this.barBtnPageNumber = new BarButtonItem();
            this.barItemTotalPages = new BarStaticItem();
            this.barEditCurrentScale = new BarEditItem();
            this.repositoryItemText = new RepositoryItemTextEdit();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.barTxt = new BarStaticItem();
            this.repositoryItemTextEdit2 = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.dockManager)).BeginInit();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCmbPageNumber)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemText)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1115, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator,
            this.printToolStripMenuItem,
            this.setPageSetupToolStripMenuItem,
            this.toolStripSeparator1,
            this.testToolStripMenuItem,
            this.toolStripSeparator2,
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.F | Keys.Alt)));
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(39, 21);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.openToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.O | Keys.Control)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.ButtonExecute_Open);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.saveToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.S | Keys.Control)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.ButtonSaveAll);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.saveAsToolStripMenuItem.Text = "Save As";
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(165, 6);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Control | Keys.D)));
            this.printToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.printToolStripMenuItem.Text = "Export";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.ButtonExport);
            // 
            // setPageSetupToolStripMenuItem
            // 
            this.setPageSetupToolStripMenuItem.Name = "setPageSetupToolStripMenuItem";
            this.setPageSetupToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.setPageSetupToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.P | Keys.Control)));
            this.setPageSetupToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.setPageSetupToolStripMenuItem.Text = "Print";
            this.setPageSetupToolStripMenuItem.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(165, 6);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.testToolStripMenuItem.Text = "Test";
            this.testToolStripMenuItem.Click += new System.EventHandler(this.Test_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(165, 6);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.quitToolStripMenuItem.Text = "Quit";
            this.quitToolStripMenuItem.ToolTipText = "退 出(Alt+F4)";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.formClosedButton_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.CopyTextToolStripMenuItem,
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.E | Keys.Alt)));
            this.editToolStripMenuItem.Size = new System.Drawing.Size(42, 21);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // CopyTextToolStripMenuItem
            // 
            this.CopyTextToolStripMenuItem.Name = "CopyTextToolStripMenuItem";
            this.CopyTextToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.CopyTextToolStripMenuItem.Text = "Copy Text";
            this.CopyTextToolStripMenuItem.Click += new System.EventHandler(this.CopyText_Click);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Z | Keys.Control)));
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoButton_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Y | Keys.Control)));
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.redoToolStripMenuItem.Text = "Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoButton_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.specifyZoomToolStripMenuItem,
            this.fitWidthToolStripMenuItem,
            this.fitPageToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.O | Keys.Alt)));
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(66, 21);
            this.viewToolStripMenuItem.Text = "ViewMode";
            // 
            // specifyZoomToolStripMenuItem
            // 
            this.specifyZoomToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.ZoomInBig,
            this.actualSizeToolStripMenuItem});
            this.specifyZoomToolStripMenuItem.Name = "specifyZoomToolStripMenuItem";
            this.specifyZoomToolStripMenuItem.Size = new System.Drawing.Size(327, 22);
            this.specifyZoomToolStripMenuItem.Text = "ZoomIn";
            // 
            // ZoomInBig
            // 
            this.ZoomInBig.Name = "ZoomInBig";
            this.ZoomInBig.ShortcutKeyDisplayString = "(Ctrl+Shift+C)";
            this.ZoomInBig.ShortcutKeys = ((Keys)(((Keys.C | Keys.Control)
                        | Keys.Alt)));
            this.ZoomInBig.Size = new System.Drawing.Size(228, 22);
            this.ZoomInBig.Text = "Increase by 25%";
            this.ZoomInBig.Click += new System.EventHandler(this.ZoomInBig_Click);
            // 
            // actualSizeToolStripMenuItem
            // 
            this.actualSizeToolStripMenuItem.Checked = true;
            this.actualSizeToolStripMenuItem.CheckState = CheckState.Checked;
            this.actualSizeToolStripMenuItem.Name = "actualSizeToolStripMenuItem";
            this.actualSizeToolStripMenuItem.ShortcutKeyDisplayString = "(Ctrl+Shift+A)";
            this.actualSizeToolStripMenuItem.ShortcutKeys = ((Keys)(((Keys.S | Keys.Control)
                        | Keys.Alt)));
            this.actualSizeToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.actualSizeToolStripMenuItem.Text = "Shrink to actual size";
            this.actualSizeToolStripMenuItem.Click += new System.EventHandler(this.ActualView_Click);
            // 
            // fitWidthToolStripMenuItem
            // 
            this.fitWidthToolStripMenuItem.Name = "fitWidthToolStripMenuItem";
            this.fitWidthToolStripMenuItem.Size = new System.Drawing.Size(327, 22);
            this.fitWidthToolStripMenuItem.Text = "Fit Width";
            this.fitWidthToolStripMenuItem.Click += new System.EventHandler(this.FitWidthView_Click);
            // 
            // fitPageToolStripMenuItem
            // 
            this.fitPageToolStripMenuItem.Checked = true;
            this.fitPageToolStripMenuItem.CheckState = CheckState.Checked;
            this.fitPageToolStripMenuItem.Name = "fitPageToolStripMenuItem";
            this.fitPageToolStripMenuItem.ShortcutKeyDisplayString = "(Ctrl+Shift+P)";
            this.fitPageToolStripMenuItem.ShortcutKeys = ((Keys)(((Keys.P | Keys.Control)
                        | Keys.Alt)));
            this.fitPageToolStripMenuItem.Size = new System.Drawing.Size(327, 22);
            this.fitPageToolStripMenuItem.Text = "Shrink To Fit Window";
            this.fitPageToolStripMenuItem.Click += new System.EventHandler(this.FitPageView_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.documentPropsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(50, 21);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // documentPropsToolStripMenuItem
            // 
            this.documentPropsToolStripMenuItem.Name = "documentPropsToolStripMenuItem";
            this.documentPropsToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.documentPropsToolStripMenuItem.Text = "Document Props";
            this.documentPropsToolStripMenuItem.Click += new System.EventHandler(this.documentPropsButton_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.aboutToolStripMenuItem.Text = "Help";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.HelpButton_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.OpenToolStripButton,
            this.SaveToolStripButton,
            this.PrinToolStripButton,
            this.zoomOutButton,
            this.toolStripZoom,
            this.zoomInButton,
            this.ToolStripSeparatorZoom,
            this.firstPageButton,
            this.previousPageButton,
            this.pageTextBox1,
            this.pageLabel,
            this.nextPageButton,
            this.lastPageButton,
            this.toolStripSeparator3,
            this.toolStripSeparator6,
            this.SearchPanelBtn,
            this.NoteBtn,
            this.NoteAddBtn,
            this.PickerPaletteBtn,
            this.TransparentBtn,
            this.Seperator,
            this.zoomOutButton1,
            this.forwardButton,
            this.SearchButton,
            this.ToolStripBarSearch,
            this.toolStripTextBoxSearch,
            this.CommitButton});
            this.toolStrip1.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(2, 453);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(497, 26);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // OpenToolStripButton
            // 
            this.OpenToolStripButton.AutoSize = false;
            this.OpenToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.OpenToolStripButton.Image = global::DotNETViewerComponent.Properties.Resources.打开文档;
            this.OpenToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.OpenToolStripButton.Name = "OpenToolStripButton";
            this.OpenToolStripButton.Size = new System.Drawing.Size(45, 45);
            this.OpenToolStripButton.ToolTipText = "打开文档";
            this.OpenToolStripButton.Visible = false;
            this.OpenToolStripButton.Click += new System.EventHandler(this.ButtonExecute_Open);
            // 
            // SaveToolStripButton
            // 
            this.SaveToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.SaveToolStripButton.Image = global::DotNETViewerComponent.Properties.Resources.保存文档;
            this.SaveToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.SaveToolStripButton.Name = "SaveToolStripButton";
            this.SaveToolStripButton.Size = new System.Drawing.Size(36, 23);
            this.SaveToolStripButton.ToolTipText = "保存文档";
            this.SaveToolStripButton.Visible = false;
            this.SaveToolStripButton.Click += new System.EventHandler(this.ButtonSaveAll);
            // 
            // PrinToolStripButton
            // 
            this.PrinToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.PrinToolStripButton.Image = global::DotNETViewerComponent.Properties.Resources.打印文档;
            this.PrinToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.PrinToolStripButton.Name = "PrinToolStripButton";
            this.PrinToolStripButton.Size = new System.Drawing.Size(36, 23);
            this.PrinToolStripButton.ToolTipText = "打印文档";
            this.PrinToolStripButton.Visible = false;
            this.PrinToolStripButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // zoomOutButton
            // 
            this.zoomOutButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.zoomOutButton.Image = global::DotNETViewerComponent.Properties.Resources.缩小;
            this.zoomOutButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.zoomOutButton.Name = "zoomOutButton";
            this.zoomOutButton.Size = new System.Drawing.Size(36, 23);
            this.zoomOutButton.ToolTipText = "缩小";
            this.zoomOutButton.Click += new System.EventHandler(this.ZoomOut_Click);
            // 
            // toolStripZoom
            // 
            this.toolStripZoom.DropDownWidth = 90;
            this.toolStripZoom.MaxDropDownItems = 20;
            this.toolStripZoom.Name = "toolStripZoom";
            this.toolStripZoom.Size = new System.Drawing.Size(90, 26);
            this.toolStripZoom.ToolTipText = "缩放比例(可下拉选择，或者直接输入Enter)";
            this.toolStripZoom.SelectedIndexChanged += new System.EventHandler(this.ZoomScaleComboIndexChanged);
            this.toolStripZoom.KeyDown += new KeyEventHandler(this.ZoomKeydown);
            // 
            // zoomInButton
            // 
            this.zoomInButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.zoomInButton.Image = global::DotNETViewerComponent.Properties.Resources.放大;
            this.zoomInButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.zoomInButton.Name = "zoomInButton";
            this.zoomInButton.Size = new System.Drawing.Size(36, 23);
            this.zoomInButton.ToolTipText = "放大";
            this.zoomInButton.Click += new System.EventHandler(this.zoomInButton_Click);
            // 
            // ToolStripSeparatorZoom
            // 
            this.ToolStripSeparatorZoom.Name = "ToolStripSeparatorZoom";
            this.ToolStripSeparatorZoom.Size = new System.Drawing.Size(6, 26);
            // 
            // firstPageButton
            // 
            this.firstPageButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.firstPageButton.Image = global::DotNETViewerComponent.Properties.Resources.PageFirst;
            this.firstPageButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.firstPageButton.Name = "firstPageButton";
            this.firstPageButton.Size = new System.Drawing.Size(36, 23);
            this.firstPageButton.ToolTipText = "首页";
            this.firstPageButton.Click += new System.EventHandler(this.toFirstPage_Click);
            // 
            // previousPageButton
            // 
            this.previousPageButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.previousPageButton.Image = global::DotNETViewerComponent.Properties.Resources.Back;
            this.previousPageButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.previousPageButton.Name = "previousPageButton";
            this.previousPageButton.Size = new System.Drawing.Size(36, 23);
            this.previousPageButton.ToolTipText = "上一页";
            this.previousPageButton.Click += new System.EventHandler(this.ToPrvPage_Click);
            // 
            // pageTextBox1
            // 
            this.pageTextBox1.Name = "pageTextBox1";
            this.pageTextBox1.Size = new System.Drawing.Size(50, 26);
            this.pageTextBox1.ToolTipText = "当前页数";
            this.pageTextBox1.Leave += new System.EventHandler(this.pageTextBox1_TextChanged);
            this.pageTextBox1.KeyDown += new KeyEventHandler(this.FindSingle);
            // 
            // pageLabel
            // 
            this.pageLabel.Name = "pageLabel";
            this.pageLabel.Size = new System.Drawing.Size(31, 23);
            this.pageLabel.Text = "/0";
            this.pageLabel.ToolTipText = "总页数";
            // 
            // nextPageButton
            // 
            this.nextPageButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.nextPageButton.Image = global::DotNETViewerComponent.Properties.Resources.Forw;
            this.nextPageButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.nextPageButton.Name = "nextPageButton";
            this.nextPageButton.Size = new System.Drawing.Size(36, 23);
            this.nextPageButton.ToolTipText = "下一页";
            this.nextPageButton.Click += new System.EventHandler(this.ToNextPage_Click);
            // 
            // lastPageButton
            // 
            this.lastPageButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.lastPageButton.Image = global::DotNETViewerComponent.Properties.Resources.PageLast;
            this.lastPageButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.lastPageButton.Name = "lastPageButton";
            this.lastPageButton.Size = new System.Drawing.Size(36, 36);
            this.lastPageButton.ToolTipText = "尾页";
            this.lastPageButton.Click += new System.EventHandler(this.toEndPage_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 26);
            this.toolStripSeparator6.Visible = false;
            // 
            // SearchPanelBtn
            // 
            this.SearchPanelBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.SearchPanelBtn.DropDownItems.AddRange(new ToolStripItem[] {
            this.FindBackBtn,
            this.FindForwardBtn,
            this.DisregardVariantBtn});
            this.SearchPanelBtn.Image = global::DotNETViewerComponent.Properties.Resources.向后搜索;
            this.SearchPanelBtn.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.SearchPanelBtn.Name = "SearchPanelBtn";
            this.SearchPanelBtn.Size = new System.Drawing.Size(48, 36);
            this.SearchPanelBtn.ToolTipText = "查找文本";
            this.SearchPanelBtn.Visible = false;
            this.SearchPanelBtn.ButtonClick += new System.EventHandler(this.SearchProtan);
            // 
            // FindBackBtn
            // 
            this.FindBackBtn.Name = "FindBackBtn";
            this.FindBackBtn.Size = new System.Drawing.Size(143, 22);
            this.FindBackBtn.Text = "向前搜索";
            this.FindBackBtn.ToolTipText = "向前搜索";
            // 
            // FindForwardBtn
            // 
            this.FindForwardBtn.Name = "FindForwardBtn";
            this.FindForwardBtn.Size = new System.Drawing.Size(143, 22);
            this.FindForwardBtn.Text = "向后搜索";
            this.FindForwardBtn.ToolTipText = "向后搜索";
            // 
            // DisregardVariantBtn
            // 
            this.DisregardVariantBtn.DropDownItems.AddRange(new ToolStripItem[] {
            this.HisBtn,
            this.NotBtn,
            this.BookmarksBtn});
            this.DisregardVariantBtn.Name = "DisregardVariantBtn";
            this.DisregardVariantBtn.Size = new System.Drawing.Size(143, 22);
            this.DisregardVariantBtn.Text = "查看";
            this.DisregardVariantBtn.ToolTipText = "查看";
            // 
            // HisBtn
            // 
            this.HisBtn.Checked = true;
            this.HisBtn.CheckState = CheckState.Checked;
            this.HisBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.HisBtn.Name = "HisBtn";
            this.HisBtn.Size = new System.Drawing.Size(114, 22);
            this.HisBtn.Text = "QueryStatus";
            this.HisBtn.Click += new System.EventHandler(this.HisBtn_Click);
            // 
            // NotBtn
            // 
            this.NotBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.NotBtn.Name = "NotBtn";
            this.NotBtn.Size = new System.Drawing.Size(114, 22);
            this.NotBtn.Text = "GateStatus";
            this.NotBtn.Click += new System.EventHandler(this.NotBtn_Click);
            // 
            // BookmarksBtn
            // 
            this.BookmarksBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.BookmarksBtn.Name = "BookmarksBtn";
            this.BookmarksBtn.Size = new System.Drawing.Size(114, 22);
            this.BookmarksBtn.Text = "AndStatus";
            this.BookmarksBtn.Click += new System.EventHandler(this.BookmarksBtn_Click);
            // 
            // NoteBtn
            // 
            this.NoteBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.NoteBtn.DropDownItems.AddRange(new ToolStripItem[] {
            this.EmbedNoteBtn,
            this.AddTextBtn,
            this.EditTextBtn,
            this.TextNoteBtn,
            this.StrikeoutBtn,
            this.EditNoteBtn,
            this.Link,
            this.InkAnnotationBtn,
            this.UnderlineBtn,
            this.HighlightBtn});
            this.NoteBtn.Image = global::DotNETViewerComponent.Properties.Resources.标注_01;
            this.NoteBtn.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.NoteBtn.Name = "NoteBtn";
            this.NoteBtn.Size = new System.Drawing.Size(48, 36);
            this.NoteBtn.Text = "Notes";
            this.NoteBtn.ToolTipText = "标注 ";
            this.NoteBtn.Visible = false;
            this.NoteBtn.ButtonClick += new System.EventHandler(this.Notes);
            // 
            // EmbedNoteBtn
            // 
            this.EmbedNoteBtn.Image = global::DotNETViewerComponent.Properties.Resources.标注_01;
            this.EmbedNoteBtn.Name = "EmbedNoteBtn";
            this.EmbedNoteBtn.Size = new System.Drawing.Size(133, 22);
            this.EmbedNoteBtn.Text = "EmbedNote";
            this.EmbedNoteBtn.Click += new System.EventHandler(this.EmbedNote);
            // 
            // AddTextBtn
            // 
            this.AddTextBtn.Image = global::DotNETViewerComponent.Properties.Resources.TextT;
            this.AddTextBtn.Name = "AddTextBtn";
            this.AddTextBtn.Size = new System.Drawing.Size(133, 22);
            this.AddTextBtn.Text = "TextT";
            this.AddTextBtn.Click += new System.EventHandler(this.AddText);
            // 
            // EditTextBtn
            // 
            this.EditTextBtn.DropDownItems.AddRange(new ToolStripItem[] {
            this.ExportToMicrosoftText,
            this.imgQQNote});
            this.EditTextBtn.Image = global::DotNETViewerComponent.Properties.Resources.编辑文本;
            this.EditTextBtn.Name = "EditTextBtn";
            this.EditTextBtn.Size = new System.Drawing.Size(133, 22);
            this.EditTextBtn.Text = "EditText";
            this.EditTextBtn.Click += new System.EventHandler(this.EditText);
            // 
            // ExportToMicrosoftText
            // 
            this.ExportToMicrosoftText.DropDownItems.AddRange(new ToolStripItem[] {
            this.imgNewParagraphNote,
            this.ExportToWordDocumentaS,
            this.ExportToExcelDocument,
            this.imgCheckNote});
            this.ExportToMicrosoftText.Name = "ExportToMicrosoftText";
            this.ExportToMicrosoftText.Size = new System.Drawing.Size(171, 22);
            this.ExportToMicrosoftText.Text = "ExportToMicrosoftText";
            this.ExportToMicrosoftText.ToolTipText = "另存为文件";
            // 
            // imgNewParagraphNote
            // 
            this.imgNewParagraphNote.Checked = true;
            this.imgNewParagraphNote.CheckState = CheckState.Checked;
            this.imgNewParagraphNote.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.imgNewParagraphNote.ImageScaling = ToolStripItemImageScaling.None;
            this.imgNewParagraphNote.Name = "imgNewParagraphNote";
            this.imgNewParagraphNote.Size = new System.Drawing.Size(155, 22);
            this.imgNewParagraphNote.Text = "OpenGL";
            this.imgNewParagraphNote.Click += new System.EventHandler(this.imgNewParagraphNote_Click);
            // 
            // ExportToWordDocumentaS
            // 
            this.ExportToWordDocumentaS.ImageScaling = ToolStripItemImageScaling.None;
            this.ExportToWordDocumentaS.Name = "ExportToWordDocumentaS";
            this.ExportToWordDocumentaS.Size = new System.Drawing.Size(155, 22);
            this.ExportToWordDocumentaS.Text = "Word-OpenGL";
            this.ExportToWordDocumentaS.Click += new System.EventHandler(this.ExportToWordDocumentaS_Click);
            // 
            // ExportToExcelDocument
            // 
            this.ExportToExcelDocument.ImageScaling = ToolStripItemImageScaling.None;
            this.ExportToExcelDocument.Name = "ExportToExcelDocument";
            this.ExportToExcelDocument.Size = new System.Drawing.Size(155, 22);
            this.ExportToExcelDocument.Text = "Excel-OpenGL";
            this.ExportToExcelDocument.Click += new System.EventHandler(this.ExportToExcelDocument_Click);
            // 
            // imgCheckNote
            // 
            this.imgCheckNote.ImageScaling = ToolStripItemImageScaling.None;
            this.imgCheckNote.Name = "imgCheckNote";
            this.imgCheckNote.Size = new System.Drawing.Size(155, 22);
            this.imgCheckNote.Text = "Text-OpenGL";
            this.imgCheckNote.Click += new System.EventHandler(this.imgCheckNote_Click);
            // 
            // imgQQNote
            // 
            this.imgQQNote.DropDownItems.AddRange(new ToolStripItem[] {
            this.imgParagraphNote,
            this.imgCommentNote,
            this.imgHelpNote,
            this.imgCircleNote});
            this.imgQQNote.Name = "imgQQNote";
            this.imgQQNote.Size = new System.Drawing.Size(171, 22);
            this.imgQQNote.Text = "imgQQNote";
            this.imgQQNote.ToolTipText = "imgQQNote";
            // 
            // imgParagraphNote
            // 
            this.imgParagraphNote.Checked = true;
            this.imgParagraphNote.CheckState = CheckState.Checked;
            this.imgParagraphNote.ImageScaling = ToolStripItemImageScaling.None;
            this.imgParagraphNote.Name = "imgParagraphNote";
            this.imgParagraphNote.Size = new System.Drawing.Size(155, 22);
            this.imgParagraphNote.Text = "OpenGL";
            this.imgParagraphNote.Click += new System.EventHandler(this.imgParagraphNote_Click);
            // 
            // imgCommentNote
            // 
            this.imgCommentNote.ImageScaling = ToolStripItemImageScaling.None;
            this.imgCommentNote.Name = "imgCommentNote";
            this.imgCommentNote.Size = new System.Drawing.Size(155, 22);
            this.imgCommentNote.Text = "Word-OpenGL";
            this.imgCommentNote.Click += new System.EventHandler(this.imgCommentNote_Click);
            // 
            // imgHelpNote
            // 
            this.imgHelpNote.ImageScaling = ToolStripItemImageScaling.None;
            this.imgHelpNote.Name = "imgHelpNote";
            this.imgHelpNote.Size = new System.Drawing.Size(155, 22);
            this.imgHelpNote.Text = "Excel-OpenGL";
            this.imgHelpNote.Click += new System.EventHandler(this.imgHelpNote_Click);
            // 
            // imgCircleNote
            // 
            this.imgCircleNote.ImageScaling = ToolStripItemImageScaling.None;
            this.imgCircleNote.Name = "imgCircleNote";
            this.imgCircleNote.Size = new System.Drawing.Size(155, 22);
            this.imgCircleNote.Text = "Text-OpenGL";
            this.imgCircleNote.Click += new System.EventHandler(this.imgCircleNote_Click);
            // 
            // TextNoteBtn
            // 
            this.TextNoteBtn.Image = global::DotNETViewerComponent.Properties.Resources.TextNote;
            this.TextNoteBtn.Name = "TextNoteBtn";
            this.TextNoteBtn.Size = new System.Drawing.Size(133, 22);
            this.TextNoteBtn.Text = "TextNote";
            this.TextNoteBtn.Click += new System.EventHandler(this.TextNote_Click);
            // 
            // StrikeoutBtn
            // 
            this.StrikeoutBtn.Image = global::DotNETViewerComponent.Properties.Resources.StrikeOut;
            this.StrikeoutBtn.Name = "StrikeoutBtn";
            this.StrikeoutBtn.Size = new System.Drawing.Size(133, 22);
            this.StrikeoutBtn.Text = "Strike Out";
            this.StrikeoutBtn.Click += new System.EventHandler(this.StrikeOut_Click);
            // 
            // EditNoteBtn
            // 
            this.EditNoteBtn.DropDownItems.AddRange(new ToolStripItem[] {
            this.EditNoteTextMenu,
            this.EditNoteIconMenu});
            this.EditNoteBtn.Image = global::DotNETViewerComponent.Properties.Resources.EditNote;
            this.EditNoteBtn.Name = "EditNoteBtn";
            this.EditNoteBtn.Size = new System.Drawing.Size(133, 22);
            this.EditNoteBtn.Text = "EditNote";
            this.EditNoteBtn.Click += new System.EventHandler(this.EditNote_Click);
            // 
            // EditNoteTextMenu
            // 
            this.EditNoteTextMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.imgWikiNote,
            this.imgPazNote,
            this.imgInsertNote,
            this.imgKeyNote});
            this.EditNoteTextMenu.Name = "EditNoteTextMenu";
            this.EditNoteTextMenu.Size = new System.Drawing.Size(171, 22);
            this.EditNoteTextMenu.Text = "ExportToMicrosoftText";
            this.EditNoteTextMenu.ToolTipText = "EditNoteTextMenu";
            // 
            // imgWikiNote
            // 
            this.imgWikiNote.Checked = true;
            this.imgWikiNote.CheckState = CheckState.Checked;
            this.imgWikiNote.ImageScaling = ToolStripItemImageScaling.None;
            this.imgWikiNote.Name = "imgWikiNote";
            this.imgWikiNote.Size = new System.Drawing.Size(155, 22);
            this.imgWikiNote.Text = "OpenGL";
            this.imgWikiNote.Click += new System.EventHandler(this.imgNewParagraphNote_Click);
            // 
            // imgPazNote
            // 
            this.imgPazNote.ImageScaling = ToolStripItemImageScaling.None;
            this.imgPazNote.Name = "imgPazNote";
            this.imgPazNote.Size = new System.Drawing.Size(155, 22);
            this.imgPazNote.Text = "Word-OpenGL";
            this.imgPazNote.Click += new System.EventHandler(this.ExportToWordDocumentaS_Click);
            // 
            // imgInsertNote
            // 
            this.imgInsertNote.ImageScaling = ToolStripItemImageScaling.None;
            this.imgInsertNote.Name = "imgInsertNote";
            this.imgInsertNote.Size = new System.Drawing.Size(155, 22);
            this.imgInsertNote.Text = "Excel-OpenGL";
            this.imgInsertNote.Click += new System.EventHandler(this.ExportToExcelDocument_Click);
            // 
            // imgKeyNote
            // 
            this.imgKeyNote.ImageScaling = ToolStripItemImageScaling.None;
            this.imgKeyNote.Name = "imgKeyNote";
            this.imgKeyNote.Size = new System.Drawing.Size(155, 22);
            this.imgKeyNote.Text = "Text-OpenGL";
            this.imgKeyNote.Click += new System.EventHandler(this.imgCheckNote_Click);
            // 
            // EditNoteIconMenu
            // 
            this.EditNoteIconMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.imgParagraphNote2,
            this.imgCommentNote2,
            this.imgHelpNote2,
            this.imgCircleNote2});
            this.EditNoteIconMenu.Name = "EditNoteIconMenu";
            this.EditNoteIconMenu.Size = new System.Drawing.Size(171, 22);
            this.EditNoteIconMenu.Text = "imgQQNote";
            this.EditNoteIconMenu.ToolTipText = "EditNoteIconMenu";
            // 
            // imgParagraphNote2
            // 
            this.imgParagraphNote2.Checked = true;
            this.imgParagraphNote2.CheckState = CheckState.Checked;
            this.imgParagraphNote2.ImageScaling = ToolStripItemImageScaling.None;
            this.imgParagraphNote2.Name = "imgParagraphNote2";
            this.imgParagraphNote2.Size = new System.Drawing.Size(155, 22);
            this.imgParagraphNote2.Text = "OpenGL";
            this.imgParagraphNote2.Click += new System.EventHandler(this.imgParagraphNote_Click);
            // 
            // imgCommentNote2
            // 
            this.imgCommentNote2.ImageScaling = ToolStripItemImageScaling.None;
            this.imgCommentNote2.Name = "imgCommentNote2";
            this.imgCommentNote2.Size = new System.Drawing.Size(155, 22);
            this.imgCommentNote2.Text = "Word-OpenGL";
            this.imgCommentNote2.Click += new System.EventHandler(this.imgCommentNote_Click);
            // 
            // imgHelpNote2
            // 
            this.imgHelpNote2.ImageScaling = ToolStripItemImageScaling.None;
            this.imgHelpNote2.Name = "imgHelpNote2";
            this.imgHelpNote2.Size = new System.Drawing.Size(155, 22);
            this.imgHelpNote2.Text = "Excel-OpenGL";
            this.imgHelpNote2.Click += new System.EventHandler(this.imgHelpNote_Click);
            // 
            // imgCircleNote2
            // 
            this.imgCircleNote2.ImageScaling = ToolStripItemImageScaling.None;
            this.imgCircleNote2.Name = "imgCircleNote2";
            this.imgCircleNote2.Size = new System.Drawing.Size(155, 22);
            this.imgCircleNote2.Text = "Text-OpenGL";
            this.imgCircleNote2.Click += new System.EventHandler(this.imgCircleNote_Click);
            // 
            // Link
            // 
            this.Link.Image = global::DotNETViewerComponent.Properties.Resources.Link;
            this.Link.Name = "Link";
            this.Link.Size = new System.Drawing.Size(133, 22);
            this.Link.Text = "Add Hyperlink";
            this.Link.Click += new System.EventHandler(this.Link_Click);
            // 
            // InkAnnotationBtn
            // 
            this.InkAnnotationBtn.Image = global::DotNETViewerComponent.Properties.Resources.Ink;
            this.InkAnnotationBtn.Name = "InkAnnotationBtn";
            this.InkAnnotationBtn.Size = new System.Drawing.Size(133, 22);
            this.InkAnnotationBtn.Text = "Ink Annotation";
            this.InkAnnotationBtn.Click += new System.EventHandler(this.Ink_Click);
            // 
            // UnderlineBtn
            // 
            this.UnderlineBtn.Image = global::DotNETViewerComponent.Properties.Resources.Underline;
            this.UnderlineBtn.Name = "UnderlineBtn";
            this.UnderlineBtn.Size = new System.Drawing.Size(133, 22);
            this.UnderlineBtn.Text = "Underline";
            this.UnderlineBtn.Click += new System.EventHandler(this.Underline_Click);
            // 
            // HighlightBtn
            // 
            this.HighlightBtn.Image = global::DotNETViewerComponent.Properties.Resources.Highlight;
            this.HighlightBtn.Name = "HighlightBtn";
            this.HighlightBtn.Size = new System.Drawing.Size(133, 22);
            this.HighlightBtn.Text = "HighlightBtn";
            this.HighlightBtn.Click += new System.EventHandler(this.Highlight_Click);
            // 
            // NoteAddBtn
            // 
            this.NoteAddBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.NoteAddBtn.DropDownItems.AddRange(new ToolStripItem[] {
            this.DrawRect,
            this.Oval,
            this.DrawPolygon,
            this.DrawLine,
            this.Pen});
            this.NoteAddBtn.Image = global::DotNETViewerComponent.Properties.Resources.新增批注;
            this.NoteAddBtn.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.NoteAddBtn.Name = "NoteAddBtn";
            this.NoteAddBtn.Size = new System.Drawing.Size(45, 36);
            this.NoteAddBtn.Text = "NoteAdd";
            this.NoteAddBtn.ToolTipText = "新增批注";
            this.NoteAddBtn.Visible = false;
            // 
            // DrawRect
            // 
            this.DrawRect.Image = global::DotNETViewerComponent.Properties.Resources.新增批注;
            this.DrawRect.Name = "DrawRect";
            this.DrawRect.Size = new System.Drawing.Size(131, 22);
            this.DrawRect.Text = "矩形";
            this.DrawRect.Click += new System.EventHandler(this.DrawRect_Click);
            // 
            // Oval
            // 
            this.Oval.Image = global::DotNETViewerComponent.Properties.Resources.椭圆;
            this.Oval.Name = "Oval";
            this.Oval.Size = new System.Drawing.Size(131, 22);
            this.Oval.Text = "椭圆";
            this.Oval.Click += new System.EventHandler(this.Oval_Click);
            // 
            // DrawPolygon
            // 
            this.DrawPolygon.Image = global::DotNETViewerComponent.Properties.Resources.polygon;
            this.DrawPolygon.Name = "DrawPolygon";
            this.DrawPolygon.Size = new System.Drawing.Size(131, 22);
            this.DrawPolygon.Text = "多边形";
            this.DrawPolygon.Click += new System.EventHandler(this.DrawPolygon_Click);
            // 
            // DrawLine
            // 
            this.DrawLine.Image = global::DotNETViewerComponent.Properties.Resources.直线;
            this.DrawLine.Name = "DrawLine";
            this.DrawLine.Size = new System.Drawing.Size(131, 22);
            this.DrawLine.Text = "线";
            this.DrawLine.Click += new System.EventHandler(this.DrawLine_Click);
            // 
            // Pen
            // 
            this.Pen.Image = global::DotNETViewerComponent.Properties.Resources.Pen;
            this.Pen.Name = "Pen";
            this.Pen.Size = new System.Drawing.Size(131, 22);
            this.Pen.Text = "画笔";
            this.Pen.Click += new System.EventHandler(this.Pen_Click);
            // 
            // PickerPaletteBtn
            // 
            this.PickerPaletteBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.PickerPaletteBtn.DropDownItems.AddRange(new ToolStripItem[] {
            this.Black,
            this.Purple,
            this.Yellow,
            this.Pink,
            this.Custom});
            this.PickerPaletteBtn.Image = global::DotNETViewerComponent.Properties.Resources.选色板;
            this.PickerPaletteBtn.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.PickerPaletteBtn.Name = "PickerPaletteBtn";
            this.PickerPaletteBtn.Size = new System.Drawing.Size(45, 36);
            this.PickerPaletteBtn.Text = "PickerPalette";
            this.PickerPaletteBtn.ToolTipText = "选色板";
            this.PickerPaletteBtn.Visible = false;
            // 
            // Black
            // 
            this.Black.Image = global::DotNETViewerComponent.Properties.Resources.选色板;
            this.Black.Name = "Black";
            this.Black.Size = new System.Drawing.Size(109, 22);
            this.Black.Text = "Black";
            this.Black.Click += new System.EventHandler(this.Black_Click);
            // 
            // Purple
            // 
            this.Purple.Image = global::DotNETViewerComponent.Properties.Resources.Purple;
            this.Purple.Name = "Purple";
            this.Purple.Size = new System.Drawing.Size(109, 22);
            this.Purple.Text = "Purple";
            this.Purple.Click += new System.EventHandler(this.Purple_Click);
            // 
            // Yellow
            // 
            this.Yellow.Image = global::DotNETViewerComponent.Properties.Resources.调色板_32;
            this.Yellow.Name = "Yellow";
            this.Yellow.Size = new System.Drawing.Size(109, 22);
            this.Yellow.Text = "Yellow";
            this.Yellow.Click += new System.EventHandler(this.Yellow_Click);
            // 
            // Pink
            // 
            this.Pink.Image = global::DotNETViewerComponent.Properties.Resources.Pink;
            this.Pink.Name = "Pink";
            this.Pink.Size = new System.Drawing.Size(109, 22);
            this.Pink.Text = "Pink";
            this.Pink.Click += new System.EventHandler(this.Pink_Click);
            // 
            // Custom
            // 
            this.Custom.Name = "Custom";
            this.Custom.Size = new System.Drawing.Size(109, 22);
            this.Custom.Text = "Custom";
            this.Custom.Click += new System.EventHandler(this.Custom_Click);
            // 
            // TransparentBtn
            // 
            this.TransparentBtn.AutoSize = false;
            this.TransparentBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.TransparentBtn.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.TransparentBtn.Name = "TransparentBtn";
            this.TransparentBtn.Size = new System.Drawing.Size(33, 33);
            this.TransparentBtn.ToolTipText = "查找文本";
            this.TransparentBtn.Visible = false;
            this.TransparentBtn.Click += new System.EventHandler(this.TransparentBtn_Click);
            this.TransparentBtn.Paint += new PaintEventHandler(this.TransparentBtn_Paint);
            // 
            // Seperator
            // 
            this.Seperator.Name = "Seperator";
            this.Seperator.Size = new System.Drawing.Size(6, 26);
            this.Seperator.Visible = false;
            // 
            // zoomOutButton1
            // 
            this.zoomOutButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.zoomOutButton1.Image = global::DotNETViewerComponent.Properties.Resources.后退;
            this.zoomOutButton1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.zoomOutButton1.Name = "zoomOutButton1";
            this.zoomOutButton1.Size = new System.Drawing.Size(36, 36);
            this.zoomOutButton1.ToolTipText = "后退";
            this.zoomOutButton1.Visible = false;
            this.zoomOutButton1.Click += new System.EventHandler(this.back_Click);
            // 
            // forwardButton
            // 
            this.forwardButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.forwardButton.Image = global::DotNETViewerComponent.Properties.Resources.前进;
            this.forwardButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.forwardButton.Name = "forwardButton";
            this.forwardButton.Size = new System.Drawing.Size(36, 36);
            this.forwardButton.ToolTipText = "前进";
            this.forwardButton.Visible = false;
            this.forwardButton.Click += new System.EventHandler(this.forward_Click);
            // 
            // SearchButton
            // 
            this.SearchButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.SearchButton.Image = global::DotNETViewerComponent.Properties.Resources.SearchText;
            this.SearchButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(36, 36);
            this.SearchButton.ToolTipText = "查找文本";
            this.SearchButton.Click += new System.EventHandler(this.ToggleSearchPanel);
            // 
            // ToolStripBarSearch
            // 
            this.ToolStripBarSearch.Name = "ToolStripBarSearch";
            this.ToolStripBarSearch.Size = new System.Drawing.Size(6, 26);
            this.ToolStripBarSearch.Visible = false;
            // 
            // toolStripTextBoxSearch
            // 
            this.toolStripTextBoxSearch.Name = "toolStripTextBoxSearch";
            this.toolStripTextBoxSearch.Size = new System.Drawing.Size(100, 23);
            this.toolStripTextBoxSearch.ToolTipText = "搜索的内容";
            this.toolStripTextBoxSearch.Visible = false;
            this.toolStripTextBoxSearch.KeyDown += new KeyEventHandler(this.FindPdfText);
            this.toolStripTextBoxSearch.TextChanged += new System.EventHandler(this.SearchTextChanged);
            // 
            // CommitButton
            // 
            this.CommitButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.CommitButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.CommitButton.Name = "CommitButton";
            this.CommitButton.Size = new System.Drawing.Size(51, 21);
            this.CommitButton.Text = "提交";
            this.CommitButton.ToolTipText = "提交";
            this.CommitButton.Visible = false;
            this.CommitButton.Click += new System.EventHandler(this.CommitText_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.toolStrip1);
            this.layoutControl1.Controls.Add(this.pnlPDFView);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 25);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(513, 270, 913, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1115, 508);
            this.layoutControl1.TabIndex = 7;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // pnlPDFView
            // 
            this.pnlPDFView.Location = new System.Drawing.Point(2, 2);
            this.pnlPDFView.Name = "pnlPDFView";
            this.pnlPDFView.Size = new System.Drawing.Size(1111, 447);
            this.pnlPDFView.TabIndex = 1;
            this.pnlPDFView.Visible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1115, 508);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pnlPDFView;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1115, 451);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.toolStrip1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 451);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(501, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(501, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(501, 30);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 481);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1115, 27);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(501, 451);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(614, 30);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(195, 228);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager1;
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
            this.barStaticItem3,
            this.barEditPageNumber,
            this.barBtnPageNumber,
            this.barItemTotalPages,
            this.barEditCurrentScale,
            this.barTxt});
            this.barManager1.MaxItemId = 20;
            this.barManager1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemCmbPageNumber,
            this.repositoryItemTextEdit2,
            this.repositoryItemText,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.CanDockStyle = BarCanDockStyle.Floating;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.FloatLocation = new System.Drawing.Point(48, 843);
            this.bar2.FloatSize = new System.Drawing.Size(153, 62);
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barStaticItem3),
            new LinkPersistInfo(BarLinkUserDefines.Width, this.barEditPageNumber, "", false, true, true, 62),
            new LinkPersistInfo(this.barBtnPageNumber),
            new LinkPersistInfo(this.barItemTotalPages),
            new LinkPersistInfo(BarLinkUserDefines.Width, this.barEditCurrentScale, "", false, true, true, 72)
            });
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.Text = "Tools";
            this.bar2.Visible = false;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem3.Caption = "搜索: ";
            this.barStaticItem3.Id = 0;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barEditPageNumber
            // 
            this.barEditPageNumber.Alignment = BarItemLinkAlignment.Right;
            this.barEditPageNumber.Edit = this.repositoryItemCmbPageNumber;
            this.barEditPageNumber.Id = 1;
            this.barEditPageNumber.Name = "barEditPageNumber";
            // 
            // repositoryItemCmbPageNumber
            // 
            this.repositoryItemCmbPageNumber.AutoHeight = false;
            this.repositoryItemCmbPageNumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCmbPageNumber.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCmbPageNumber.Items.AddRange(new object[] {
            "199.9%",
            "%150",
            "%125",
            "%100",
            "%75"});
            this.repositoryItemCmbPageNumber.Name = "repositoryItemCmbPageNumber";
            // 
            // barBtnPageNumber
            // 
            this.barBtnPageNumber.Hint = "跳转到某一页";
            this.barBtnPageNumber.Id = 2;
            this.barBtnPageNumber.ImageOptions.Image = global::DotNETViewerComponent.Properties.Resources.页码Jump;
            this.barBtnPageNumber.Name = "barBtnPageNumber";
            // 
            // barItemTotalPages
            // 
            this.barItemTotalPages.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barItemTotalPages.Caption = "/ 0000";
            this.barItemTotalPages.Id = 5;
            this.barItemTotalPages.Name = "barItemTotalPages";
            // 
            // barEditCurrentScale
            // 
            this.barEditCurrentScale.Alignment = BarItemLinkAlignment.Right;
            this.barEditCurrentScale.Edit = this.repositoryItemText;
            this.barEditCurrentScale.Id = 6;
            this.barEditCurrentScale.Name = "barEditCurrentScale";
            // 
            // repositoryItemText
            // 
            this.repositoryItemText.AutoHeight = false;
            this.repositoryItemText.Name = "repositoryItemText";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1115, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 533);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1115, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 533);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1115, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 533);
            // 
            // barTxt
            // 
            this.barTxt.Caption = "注释内容";
            this.barTxt.Id = 13;
            this.barTxt.Name = "barTxt";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // DotNETViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DotNETViewer";
            this.Size = new System.Drawing.Size(1115, 533);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(this.dockManager)).EndInit();
            ((ISupportInitialize)(this.barManager1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCmbPageNumber)).EndInit();
            ((ISupportInitialize)(this.repositoryItemText)).EndInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
