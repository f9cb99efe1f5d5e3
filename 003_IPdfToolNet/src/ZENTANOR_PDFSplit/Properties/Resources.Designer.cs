namespace ZENTANOR.PDFSplit.Properties {
    using System.Runtime.CompilerServices;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZENTANOR.PDFSplit.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return resourceCulture;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap toolStripAddFile_Image {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("toolStripAddFile.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap toolStripCheck {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("toolStripCheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap toolStripClear {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("toolStripClear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap toolStripDown_Image {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("toolStripDown.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap toolStripMerge_BackgroundImage {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("toolStripMerge.BackgroundImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap toolStripMerge_Image {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("toolStripMerge.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap toolStripRemove_Image {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("toolStripRemove.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap toolStripUnCheck {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("toolStripUnCheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap toolStripUp_Image {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                object obj = ResourceManager.GetObject("toolStripUp.Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
