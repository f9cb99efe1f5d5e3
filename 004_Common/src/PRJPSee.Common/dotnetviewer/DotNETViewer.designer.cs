namespace DotNETViewerComponent
{
    public partial class DotNETViewer : System.Windows.Forms.UserControl
    {
        private void fPp2eaT1sk(object sender, System.EventArgs e)
        {
            VAaFWaAsIL(EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(23588));
        }

        private void rKV2sPNun4(object sender, System.EventArgs e)
        {
            linePatternButton.Image = global::DotNETViewerComponent.Properties.Resources.T0ZjnYQiLY();
            DocView.LinePattern((bool)(true), 0);
        }
        private void lOp2gdh7Cd(object sender, System.EventArgs e)
        {
            DocView.LinePattern((bool)(true), 1);
        }
        private void qlx2XsoFyt(object sender, System.EventArgs e)
        {
            DocView.LinePattern((bool)(true), 2);
        }
        private void kCa2xyijnQ(object sender, System.EventArgs e)
        {
            DocView.LinePattern((bool)(true), 3);
        }
        private void ffa20MZXn5(object sender, System.EventArgs e)
        {
            DocView.LinePattern((bool)(true), 4);
        }
        private void VIN2vfx4s4(object sender, System.EventArgs e)
        {
            DocView.LineWidth((bool)(true), 1);
        }
        private void sqZ2TP0H3k(object sender, System.EventArgs e)
        {
            DocView.LineWidth((bool)(true), 2);
        }
        private void rI321kCH1H(object sender, System.EventArgs e)
        {
            DocView.LineWidth((bool)(true), 3);
        }
        private void caF2Ujc5VV(object sender, System.EventArgs e)
        {
            DocView.LineWidth((bool)(true), 5);
        }
        private void uiV2GCfiQZ(object sender, System.EventArgs e)
        {
            DocView.LineWidth((bool)(true), -1);
        }
        private void Q4Q2jMLFrQ(object sender, System.EventArgs e)
        {
            DocView.ChooseColor((bool)(true));
            TransparentBtn.Invalidate();
        }
        private void LfP2rMmD0x(object sender, System.EventArgs e)
        {
            if( toolStripTextBoxSearch.Text != null )
            {
                controller.search(toolStripTextBoxSearch.Text);
            }
        }

        private void AMC25Qx12c(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            toolStripTextBoxSearch.Focus();
            if( e.KeyCode == System.Windows.Forms.Keys.Return )
            {
                controller.search(toolStripTextBoxSearch.Text);
            }
        }

        private void i4c2tTMr0H(object sender, System.EventArgs e)
        {
            controller.changeDotNETViewerApplicationMode(ApplicationFunctionMode.AnnotationEditMode);
        }
        private void eAh2EdThal(object sender, System.EventArgs e)
        {
            controller.changeDotNETViewerApplicationMode(ApplicationFunctionMode.ZoomMode);
        }
        private void a8s2LlfAa5(object sender, System.EventArgs e)
        {
            controller.changeDotNETViewerApplicationMode(ApplicationFunctionMode.MarqueeZoomMode);
        }

        private void tM82yJyVsL(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (TransparentBtn.Enabled)
            {
                System.Drawing.Graphics graphics = (System.Drawing.Graphics)e.Graphics;

                System.Drawing.SolidBrush fillBrush = new System.Drawing.SolidBrush(System.Drawing.Color.White);
                System.Drawing.SolidBrush foreBrush = new System.Drawing.SolidBrush(System.Drawing.Color.LightGray);


                if (DocView.ActiveProps.HasFill)
                {
                    fillBrush.Color = (System.Drawing.Color)DocView.ActiveProps.InteriorColor;
                }
                else
                {
                    fillBrush.Color = System.Drawing.Color.White;
                }


                System.Drawing.Rectangle fillRect = new System.Drawing.Rectangle(4, 4, 16, 16);
                graphics.FillRectangle(fillBrush, fillRect);


                if (!DocView.ActiveProps.HasFill)
                {
                    System.Drawing.Point lineStart = new System.Drawing.Point(20, 4);
                    System.Drawing.Point lineEnd = new System.Drawing.Point(4, 20);
                    System.Drawing.Pen redPen = new System.Drawing.Pen(System.Drawing.Color.Red);
                    redPen.Width = 2;
                    graphics.DrawLine(redPen, lineStart, lineEnd);
                }

                System.Drawing.Pen blackPen = new System.Drawing.Pen(System.Drawing.Color.Black);
                graphics.DrawRectangle(blackPen, fillRect);


                if (DocView.ActiveAnnotation is FreeTextAnnotationEditor)
                {
                    foreBrush.Color = (System.Drawing.Color)DocView.ActiveProps.TextColor;
                }
                else
                {
                    foreBrush.Color = (System.Drawing.Color)DocView.ActiveProps.ForeColor;
                }


                System.Drawing.Rectangle foreRect = new System.Drawing.Rectangle(12, 12, 16, 16);
                graphics.FillRectangle(foreBrush, foreRect);
                graphics.DrawRectangle(blackPen, foreRect);
            }
        }

        private void S1Z2hqSr75(object sender, System.EventArgs e)
        {
            if( toolStripTextBoxSearch.Text.Length == 0 && DocView.IsSerchRectDraw )
            {
                DocView.IsSerchRectDraw = false;
                DocView.Invalidate();
            }
        }
        private void yiF2YdIvu0(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                char[] trimChars = new char[]
                {
                    '%',
                    ' ',
                    '\t'
                };

                string zoomText = toolStripZoom.Text.TrimEnd(trimChars);
                if (zoomText.Length == 0)
                {
                    DocView.setZoom(FitModes.FitNone, DocView.Zoom);
                }
                else
                {
                    double zoom = 0;
                    try
                    {
                        zoom = System.Convert.ToDouble(zoomText) / 100;
                        if (zoom > 8)
                        {
                            zoom = 8;
                        }
                        else if (zoom < 0.05)
                        {
                            zoom = 0.05;
                        }

                        DocView.setZoom(FitModes.FitNone, zoom);
                    }
                    catch
                    {
                        DocView.setZoom(FitModes.FitNone, DocView.Zoom);
                    }
                }

                toolStripZoom.Text = (DocView.Zoom * 100) + EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(14850);
            }
        }
        private void mqZ2ByedBQ(object sender, System.EventArgs e)
        {
            DocView.Undo();
        }
        private void sNe2ZJdgGI(object sender, System.EventArgs e)
        {
            DocView.Redo();
        }

        private void hLM2ChfYe7(EditCommandStack commandStack)
        {
            undoToolStripMenuItem.Enabled = commandStack.CanUndo;
            redoToolStripMenuItem.Enabled = commandStack.CanRedo;

            if( EV7pvjovUT != null )
            {
                EV7pvjovUT(commandStack, null);
            }
        }

        public void RunTests()
        {
            M3n2qyC0Dk(null, null);
        }
        private void M3n2qyC0Dk(object sender, System.EventArgs e)
        {
            DocView.RunTest(new DocumentView.TestFunction(DocView.TestAnnotations));
        }

        private void MCi2DJqMn5(object sender, System.EventArgs e)
        {
            DocView.CreateTestDocuments();
        }
        public event System.EventHandler EventSaveDocument
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                System.EventHandler current = x3cpXHhw9g;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref x3cpXHhw9g, updated,
                        expected);
                } while (ReferenceEquals(current, expected) == false);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                System.EventHandler current = x3cpXHhw9g;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref x3cpXHhw9g, updated,
                        expected);
                } while (ReferenceEquals(current, expected) == false);
            }
        }

        public event System.EventHandler EventIsCompare
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                System.EventHandler current = RjApxPVsGh;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref RjApxPVsGh, updated,
                        expected);
                } while (ReferenceEquals(current, expected) == false);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                System.EventHandler current = RjApxPVsGh;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref RjApxPVsGh, updated,
                        expected);
                } while (ReferenceEquals(current, expected) == false);
            }
        }

        public event System.EventHandler EventAddAnnotation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                System.EventHandler current = Mrhp0E2CgH;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref Mrhp0E2CgH, updated,
                        expected);
                } while (ReferenceEquals(current, expected) == false);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                System.EventHandler current = Mrhp0E2CgH;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref Mrhp0E2CgH, updated,
                        expected);
                } while (ReferenceEquals(current, expected) == false);
            }
        }

        public event System.EventHandler EventEditorStateChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                System.EventHandler current = EV7pvjovUT;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref EV7pvjovUT,
                        updated, expected);
                } while (ReferenceEquals(current, expected) == false);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                System.EventHandler current = EV7pvjovUT;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref EV7pvjovUT,
                        updated, expected);
                } while (ReferenceEquals(current, expected) == false);
            }
        }

        public event System.EventHandler EventAnnotationLoseFocus
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                System.EventHandler current = xVJpTNncoc;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref xVJpTNncoc,
                        updated, expected);
                } while (ReferenceEquals(current, expected) == false);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                System.EventHandler current = xVJpTNncoc;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref xVJpTNncoc,
                        updated, expected);
                } while (ReferenceEquals(current, expected) == false);
            }
        }

        public event System.EventHandler EventDeleteAnnotation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                System.EventHandler current = eDop1hmPme;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref eDop1hmPme,
                        updated, expected);
                } while (ReferenceEquals(current, expected) == false);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                System.EventHandler current = eDop1hmPme;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref eDop1hmPme, updated,
                        expected);
                } while (ReferenceEquals(current, expected) == false);
            }
        }

        public event System.EventHandler EventMouseWheel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                System.EventHandler current = LT1pU2M5iY;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref LT1pU2M5iY, updated,
                        expected);
                } while (ReferenceEquals(current, expected) == false);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                System.EventHandler current = LT1pU2M5iY;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref LT1pU2M5iY, updated,
                        expected);
                } while (ReferenceEquals(current, expected) == false);
            }
        }

        public event System.EventHandler EventMouseDown
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                System.EventHandler current = A1EpG4sPpu;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref A1EpG4sPpu, updated,
                        expected);
                } while (ReferenceEquals(current, expected) == false);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                System.EventHandler current = A1EpG4sPpu;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref A1EpG4sPpu, updated,
                        expected);
                } while (ReferenceEquals(current, expected) == false);
            }
        }

        public event System.EventHandler EventMouseUp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                System.EventHandler current = KeqpjySy8N;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Combine(expected, value);
                    current =
                        System.Threading.Interlocked.CompareExchange(ref KeqpjySy8N, updated, expected);
                } while (ReferenceEquals(current, expected) == false);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                System.EventHandler current = KeqpjySy8N;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref KeqpjySy8N, updated,
                        expected);
                } while (ReferenceEquals(current, expected) == false);
            }
        }

        public event System.EventHandler EventKeyDown
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                System.EventHandler current = lG3prhX2I6;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref lG3prhX2I6, updated,
                        expected);
                } while (ReferenceEquals(current, expected) == false);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                System.EventHandler current = lG3prhX2I6;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref lG3prhX2I6, updated,
                        expected);
                } while (ReferenceEquals(current, expected) == false);
            }
        }

        public event System.EventHandler EventMouseMiddleDoubleClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                System.EventHandler current = hoep5NeoPu;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref hoep5NeoPu,
                        updated, expected);
                } while (ReferenceEquals(current, expected) == false);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                System.EventHandler current = hoep5NeoPu;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref hoep5NeoPu,
                        updated, expected);
                } while (ReferenceEquals(current, expected) == false);
            }
        }

        public event System.EventHandler EventMouseDownMiddle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                System.EventHandler current = xWhptLSftM;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref xWhptLSftM, updated,
                        expected);
                } while (ReferenceEquals(current, expected) == false);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                System.EventHandler current = xWhptLSftM;
                System.EventHandler expected;
                do
                {
                    expected = current;
                    System.EventHandler updated =
                        (System.EventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref xWhptLSftM, updated,
                        expected);
                } while (ReferenceEquals(current, expected) == false);
            }
        }


        public void DocumentStationToSetting()
        {
            DocView.DocumentStationToSetting();
        }

        public void SettingToDocumentStation(string fileFullName)
        {
            DocView.SettingToDocumentStation(fileFullName);
        }

        public void SetPopupMenu(int type)
        {
            DocView.RightMenuType = (ZENTANOR.Common.PSee.RightMenuType)type;
        }

        public bool OpenFile(string fileFullName)
        {
            ShowMainToolStrip(false);
            return DocView.CloseOldAndOpenNewDocument(fileFullName);
        }

        public ZentanorPDFDocument GetPDFDocByPath(string fullFilePath)
        {
            return DocView.GetPdfDoc(fullFilePath);
        }

        public bool OpenFile()
        {
            ShowMainToolStrip(false);
            return DocView.OpenDocument();
        }

        public void CloseFile()
        {
            ShowMainToolStrip(false);
            DocView.CloseDocument();
        }

        public void SaveFile()
        {
            DocView.SaveDocument();
        }
        public void SaveFileAs()
        {
            DocView.SaveDocumentAs();
        }

        public void Print(System.Drawing.Printing.PrintDocument printDocument, ZentanorPDFDocument document = null)
        {
            controller.printDocument(printDocument, document);
        }

        public bool DocChangeRequest()
        {
            return DocView.DocChangeRequest();
        }

        public void SetBackgroudColor(System.Drawing.Color color)
        {
            DocView.TileManager.BackgroundColor = color;
        }

        public void SetProtectEyeModel(bool isOpen)
        {
            ZENTANOR.Common.PSee.PSeeComVariable.IsProtectedEyeMode = isOpen;
            DocView.TileManager.InvalidateCache();
            DocView.Invalidate();
        }

        public void SetMultiThreadModel(bool isOpen)
        {
            ZENTANOR.Common.PSee.PSeeComVariable.IsMultiThread = isOpen;
            DocView.TileManager.InvalidateCache();
            DocView.Invalidate();
        }

        public void SetAnnotationFontSize(int pageNum, int annoIndex, int fontSize)
        {
            DocView.SelectAnnotation(pageNum, annoIndex, false);
            DocView.ActiveProps.FontSize = fontSize;
        }
    }
}
