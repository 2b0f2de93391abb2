namespace NorveLio.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("NorveLio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap openFolder {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("openFolder")));
            }
        }
        
        internal static System.Drawing.Bitmap expand_normal {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("expand_normal")));
            }
        }
        
        internal static System.Drawing.Bitmap expand_expanded {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("expand_expanded")));
            }
        }
    }
}
