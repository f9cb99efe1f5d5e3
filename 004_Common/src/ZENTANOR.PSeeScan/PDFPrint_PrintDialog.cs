/*
 * Shows the Win32 print dialog from comdlg32 through a CommonDialog subclass and copies the user's
 * choices into a PrinterSettings object. RunDialog fills a PRINTDLG structure from the settings
 * and runs the native dialog with a hook procedure. It then writes device mode, device names, page
 * range, copies, collation, print-to-file and print range back. In a 64-bit process the call goes
 * through PrintDlg64, which copies fields into and out of the naturally aligned PRINTDLG64 layout.
 * When BackBtnEn is set, the hook adds a fit-to-paper check box and moves the dialog's buttons
 * down; the box writes its state to ScaleToFitToPaper, which callers read after the dialog closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using System.Drawing;

namespace ZENTANOR.PSeeScan.Dialogs
{
    class PDFPrintDialog : CommonDialog
    {
        //1-外部获取变量
        private bool bScaleToFitToPaper;
        private bool bBackBtnEn;
        private PRINTDLG printDlg;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Drawing.Printing.PrinterSettings printerSettings;

        //2-局部变量
        private CheckBox bScaleCheckBox;

        public System.Drawing.Printing.PrintDocument PrintDocument
        {
            get { return printDocument; }
            set { printDocument = value; }
        }

        /// <summary>
        /// An assigned PrintDocument's settings take precedence; setting this property detaches any
        /// document and falls back to a new default PrinterSettings when given null.
        /// </summary>
        public System.Drawing.Printing.PrinterSettings PrinterSettings
        {
            get
            {
                if (printDocument != null)
                {
                    return printDocument.PrinterSettings;
                }
                return printerSettings;
            }
            set
            {
                printDocument = null;
                printerSettings = value == null ? new System.Drawing.Printing.PrinterSettings() : value;
            }
        }

        [DllImport("comdlg32.dll", CharSet = CharSet.Auto)]
        static extern bool PrintDlg(ref PRINTDLG pd);

        [DllImport("comdlg32.dll", CharSet = CharSet.Auto)]
        static extern bool PrintDlg(ref PRINTDLG64 pd);

        [DllImport("comdlg32.dll", CharSet = CharSet.Auto)]
        static extern int CommDlgExtendedError();

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SetParent(IntPtr child, IntPtr newParent);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr GetDlgItem(IntPtr dialog, int item);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern bool GetWindowRect(IntPtr hWnd, ref Rect lpRect);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern bool ScreenToClient(IntPtr hWnd, ref POINT lpPoint);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern bool SetWindowPos(IntPtr hWnd1, IntPtr hWnd2, int X, int Y, int cx, int cy, int uFlags);

        public bool ScaleToFitToPaper
        {
            get { return bScaleToFitToPaper; }
            set { bScaleToFitToPaper = value; }
        }

        public bool BackBtnEn
        {
            set { bBackBtnEn = value; }
            get { return bBackBtnEn; }
        }

        public bool AllowSomePages
        {
            get
            {
                // Page numbers are allowed exactly when PD_NOPAGENUMS is clear.
                return (printDlg.Flags & PrintDialogFlags.PD_NOPAGENUMS) != PrintDialogFlags.PD_NOPAGENUMS;
            }
            set
            {
                if (value)
                {
                    // OR then XOR clears the bit whatever its earlier state: flags 0x100 become
                    // 0x108 and then 0x100, and 0x108 stays 0x108 and then becomes 0x100.
                    printDlg.Flags = (printDlg.Flags | PrintDialogFlags.PD_NOPAGENUMS) ^ PrintDialogFlags.PD_NOPAGENUMS;
                }
                else
                {
                    printDlg.Flags |= PrintDialogFlags.PD_NOPAGENUMS;
                }
            }
        }

        public bool AllowSelection
        {
            get { return (printDlg.Flags & PrintDialogFlags.PD_NOSELECTION) != PrintDialogFlags.PD_NOSELECTION; }
            set
            {
                if (value)
                {
                    // The same clearing step as AllowSomePages, applied to PD_NOSELECTION.
                    printDlg.Flags = (printDlg.Flags | PrintDialogFlags.PD_NOSELECTION) ^ PrintDialogFlags.PD_NOSELECTION;
                }
                else
                {
                    printDlg.Flags |= PrintDialogFlags.PD_NOSELECTION;
                }
            }
        }

        public PDFPrintDialog()
        {
            // The check box is created once and reused each time the dialog opens.
            bScaleCheckBox= new CheckBox();
            Reset();
        }

        public override void Reset()
        {
            // A fresh structure starts with every flag cleared; lStructSize must hold the
            // marshaled size before PrintDlg is called, and with Pack = 1 that is the packed
            // 32-bit size.
            printDlg = new PRINTDLG();
            printDlg.lStructSize = Marshal.SizeOf(printDlg);
            printDocument = null;
            printerSettings = new PrinterSettings();
            BackBtnEn = false;
        }

        protected override bool RunDialog(IntPtr hwndOwner)
        {
            printDlg.hwndOwner = hwndOwner;
            // PD_RETURNDC asks the dialog to return a device context for the chosen printer in
            // hDC.
            printDlg.Flags |= PrintDialogFlags.PD_RETURNDC;
            printDlg.hDevMode = PrinterSettings.GetHdevmode();
            printDlg.hDevNames = PrinterSettings.GetHdevnames();
            // Page numbers are truncated to 16 bits to fit the native fields.
            printDlg.nMinPage = (ushort)PrinterSettings.MinimumPage;
            printDlg.nMaxPage = (ushort)PrinterSettings.MaximumPage;
            printDlg.nFromPage = (ushort)PrinterSettings.FromPage;
            printDlg.nToPage = (ushort)PrinterSettings.ToPage;
            printDlg.Flags |= PrintDialogFlags.PD_ENABLEPRINTHOOK;
            // Storing the hook delegate in the printDlg field keeps it reachable while the native
            // dialog calls it.
            printDlg.lpfnPrintHook = new PDFPrintDialog.PrintDialogHookProcedure(HookProc);
            bool retCode = false;

            try
            {
                // Pointer size chooses the structure layout: 8 bytes selects the 64-bit path.
                retCode = IntPtr.Size == 8 ? PrintDlg64() : PrintDlg(ref this.printDlg);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Hook failed! 绋嬪簭涓庡尗鏅哄崲 绛夌▼搴忎笉鍏煎锛岃纭浼氳瘽.)", ex);
            }

            // A false result with extended error 0 means the user cancelled, so only a nonzero
            // error code throws.
            if (!retCode && CommDlgExtendedError() != 0)
            {
                throw new ApplicationException("Hook failed! 绋嬪簭涓庡尗鏅哄崲 绛夌▼搴忎笉鍏煎锛岃纭浼氳瘽.)");
            }

            // Update the PrinterSettings with the changes from the native dialog.
            PrinterSettings.SetHdevmode(printDlg.hDevMode);
            PrinterSettings.SetHdevnames(printDlg.hDevNames);

            // Copies and collation are taken only when the dialog reports more copies than the
            // settings hold; e.g. settings at 1 and dialog at 3 set Copies to 3, while a lower
            // count leaves both unchanged.
            if (printDlg.nCopies > PrinterSettings.Copies)
            {
                PrinterSettings.Copies = (short)printDlg.nCopies;
                PrinterSettings.Collate = (printDlg.Flags & PrintDialogFlags.PD_COLLATE) == PrintDialogFlags.PD_COLLATE;
            }

            PrinterSettings.FromPage = printDlg.nFromPage;
            PrinterSettings.ToPage = printDlg.nToPage;
            PrinterSettings.PrintToFile = (printDlg.Flags & PrintDialogFlags.PD_PRINTTOFILE) != 0;
            // PD_SELECTION (1) and PD_PAGENUMS (2) share their values with PrintRange.Selection
            // and PrintRange.SomePages, and neither bit set gives AllPages (0), so masking and
            // casting yields the range directly.
            PrinterSettings.PrintRange = (PrintRange)(printDlg.Flags & (PrintDialogFlags.PD_SELECTION | PrintDialogFlags.PD_PAGENUMS));

            return retCode;
        }

        /// <summary>
        /// 64 位进程：PRINTDLG 按自然对齐（只有 32 位的 commdlg.h 按 1 字节对齐），经 PRINTDLG64 调用，结果写回 printDlg
        /// </summary>
        private bool PrintDlg64()
        {
            // Only the fields the dialog reads are copied in, and only those it writes back
            // (handles, device context, flags, page range and copies) are copied out, so
            // afterwards printDlg holds the results just as the 32-bit call leaves them.
            PRINTDLG64 pd = new PRINTDLG64();
            pd.lStructSize = Marshal.SizeOf(pd);
            pd.hwndOwner = printDlg.hwndOwner;
            pd.hDevMode = printDlg.hDevMode;
            pd.hDevNames = printDlg.hDevNames;
            pd.Flags = printDlg.Flags;
            pd.nFromPage = printDlg.nFromPage;
            pd.nToPage = printDlg.nToPage;
            pd.nMinPage = printDlg.nMinPage;
            pd.nMaxPage = printDlg.nMaxPage;
            pd.lpfnPrintHook = printDlg.lpfnPrintHook;
            bool retCode = PrintDlg(ref pd);
            printDlg.hDevMode = pd.hDevMode;
            printDlg.hDevNames = pd.hDevNames;
            printDlg.hDC = pd.hDC;
            printDlg.Flags = pd.Flags;
            printDlg.nFromPage = pd.nFromPage;
            printDlg.nToPage = pd.nToPage;
            printDlg.nCopies = pd.nCopies;
            return retCode;
        }

        protected override IntPtr HookProc(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam)
        {
            // Message 272 is WM_INITDIALOG, sent before the dialog is shown; the layout changes
            // run only then, and only when BackBtnEn is set.
            if (msg == 272 && BackBtnEn)
            {
                // Reparenting makes the check box a child of the native dialog so it is drawn
                // inside it.
                SetParent(bScaleCheckBox.Handle, hwnd);
                Rect parent = new Rect();
                GetWindowRect(hwnd, ref parent);
                Rect full_btn = new Rect();
                // Control ID 1 is the OK button; its top edge, converted to dialog client
                // coordinates, sets the check box row, 12 pixels from the left edge.
                GetWindowRect(GetDlgItem(hwnd, 1), ref full_btn);
                POINT p = new POINT();
                p.x = full_btn.Left;
                p.y = full_btn.Top;
                ScreenToClient(hwnd, ref p);
                bScaleCheckBox.Location = new Point(12, p.y);
                bScaleCheckBox.Size = new System.Drawing.Size(parent.Width - 12, bScaleCheckBox.Size.Height);
                bScaleCheckBox.Visible = true;
                bScaleCheckBox.Text="适合纸张";
                bScaleCheckBox.Checked = ScaleToFitToPaper;
                bScaleCheckBox.CheckedChanged += new EventHandler(bScaleCheckBox_CheckedChanged);
                // The dialog grows by the check box height; flags 6 are SWP_NOMOVE | SWP_NOZORDER,
                // so only the size changes.
                SetWindowPos(hwnd, new IntPtr(0), 0, 0, parent.Width, parent.Height + bScaleCheckBox.Bounds.Height, 6);
                // Move the OK button down
                IntPtr dlgitem = GetDlgItem(hwnd, 1);
                GetWindowRect(dlgitem, ref parent);
                p.x = (int)parent.Left;
                p.y = (int)parent.Top;
                ScreenToClient(hwnd, ref p);
                // Flags 5 are SWP_NOSIZE | SWP_NOZORDER, so the button only moves down by the
                // check box height.
                SetWindowPos(dlgitem, new IntPtr(0), p.x, p.y + bScaleCheckBox.Bounds.Height, 0, 0, 5);
                // Move the Cancel button down
                IntPtr help_dlgitem = GetDlgItem(hwnd, 2);
                // Control ID 2 is measured and moved in the same way as the OK button.
                GetWindowRect(help_dlgitem, ref parent);
                p.x = (int)parent.Left;
                p.y = (int)parent.Top;
                ScreenToClient(hwnd, ref p);
                SetWindowPos(help_dlgitem, new IntPtr(0), p.x, p.y + bScaleCheckBox.Bounds.Height, 0, 0, 5);
            }
            // Every message, WM_INITDIALOG included, still goes to the base hook so CommonDialog's
            // default handling runs.
            return base.HookProc(hwnd, msg, wparam, lparam);
        }

        private void bScaleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            // Keeps ScaleToFitToPaper in step with the box, so the caller sees the last state once
            // the dialog closes.
            ScaleToFitToPaper = checkBox.Checked;
        }

        #region Structures

        /// <summary>
        /// Values follow the PD_* constants of the Win32 PRINTDLG Flags field.
        /// </summary>
        enum PrintDialogFlags : int
        {
            PD_ALLPAGES = 0x00000000,
            PD_COLLATE = 0x00000010,
            PD_DISABLEPRINTTOFILE = 0x00080000,
            PD_ENABLEPRINTHOOK = 0x00001000,
            PD_ENABLEPRINTTEMPLATE = 0x00004000,
            PD_ENABLEPRINTTEMPLATEHANDLE = 0x00010000,
            PD_ENABLESETUPHOOK = 0x00002000,
            PD_ENABLESETUPTEMPLATE = 0x00008000,
            PD_ENABLESETUPTEMPLATEHANDLE = 0x00020000,
            PD_HIDEPRINTTOFILE = 0x00100000,
            PD_NONETWORKBUTTON = 0x00200000,
            PD_NOPAGENUMS = 0x00000008,
            PD_NOSELECTION = 0x00000004,
            PD_NOWARNING = 0x00000080,
            PD_PAGENUMS = 0x00000002,
            PD_PRINTSETUP = 0x00000040,
            PD_PRINTTOFILE = 0x00000020,
            PD_RETURNDC = 0x00000100,
            PD_RETURNDEFAULT = 0x00000400,
            PD_RETURNIC = 0x00000200,
            PD_SELECTION = 0x00000001,
            PD_SHOWHELP = 0x00000800,
            PD_USEDEVMODECOPIES = 0x00040000,
            PD_USEDEVMODECOPIESANDCOLLATE = 0x00040000
        }

        private delegate IntPtr PrintDialogHookProcedure(IntPtr hdlg, int msg, IntPtr wparam, IntPtr lparam);

        /// <summary>
        /// Field order and types must match the native structure exactly; lCustData is 32-bit here,
        /// which fits only the packed 32-bit layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct PRINTDLG
        {
            // Must be set to sizeof(PRINTDLG)
            public int lStructSize;

            // Handle to the window that owns the dialog box
            public IntPtr hwndOwner;

            // Handle to a memory object containing a DEVMODE structure
            public IntPtr hDevMode;

            // Handle to a memory object containing a DEVNAMES structure
            public IntPtr hDevNames;

            // Handle to a device context
            public IntPtr hDC;
            public PrintDialogFlags Flags;
            public UInt16 nFromPage;
            public UInt16 nToPage;
            public UInt16 nMinPage;
            public UInt16 nMaxPage;
            public UInt16 nCopies;
            public IntPtr hInstance;
            public int lCustData;
            /// <summary>
            /// Marshaled as a function pointer that the native dialog calls for each hooked
            /// message.
            /// </summary>
            public PrintDialogHookProcedure lpfnPrintHook;
            public IntPtr lpfnSetupHook;
            public string lpPrintTemplateName;
            public string lpSetupTemplateName;
            public IntPtr hPrintTemplate;
            public IntPtr hSetupTemplate;
        }

        // 64 位的 PRINTDLG：自然对齐，lCustData 是 LPARAM（指针大小）
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct PRINTDLG64
        {
            public int lStructSize;
            public IntPtr hwndOwner;
            public IntPtr hDevMode;
            public IntPtr hDevNames;
            public IntPtr hDC;
            public PrintDialogFlags Flags;
            public UInt16 nFromPage;
            public UInt16 nToPage;
            public UInt16 nMinPage;
            public UInt16 nMaxPage;
            public UInt16 nCopies;
            public IntPtr hInstance;
            public IntPtr lCustData;
            public PrintDialogHookProcedure lpfnPrintHook;
            public IntPtr lpfnSetupHook;
            public string lpPrintTemplateName;
            public string lpSetupTemplateName;
            public IntPtr hPrintTemplate;
            public IntPtr hSetupTemplate;
        }

        /// <summary>
        /// Matches the Win32 RECT layout filled by GetWindowRect; Width and Height are derived from
        /// the edges.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct Rect
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;

            public int Width
            {
                get
                {
                    return this.Right - Left;
                }
            }

            public int Height
            {
                get
                {
                    return this.Bottom - Top;
                }
            }
        }

        /// <summary>
        /// Matches the Win32 POINT layout that ScreenToClient converts in place.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct POINT
        {
            public int x;
            public int y;
        }

        #endregion
    }
}
