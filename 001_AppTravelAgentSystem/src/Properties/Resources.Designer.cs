namespace App_TravelAgentSystem.Properties {
    
    
    /// <summary>
    ///   The program's images (Resources.resx; blank placeholders).
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("App_TravelAgentSystem.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap Add_Window_2 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Add_Window_2")));
            }
        }
        
        internal static global::System.Drawing.Bitmap Browse_3 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Browse_3")));
            }
        }
        
        internal static global::System.Drawing.Bitmap Close {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Close")));
            }
        }
        
        internal static global::System.Drawing.Bitmap Close1 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Close1")));
            }
        }
        
        internal static global::System.Drawing.Bitmap Delete1 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Delete1")));
            }
        }
        
        internal static global::System.Drawing.Bitmap Download1 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Download1")));
            }
        }
        
        internal static global::System.Drawing.Bitmap Printer_1 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Printer_1")));
            }
        }
        
        internal static global::System.Drawing.Bitmap Save {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Save")));
            }
        }
        
        internal static global::System.Drawing.Bitmap Symbol_Refresh {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Symbol_Refresh")));
            }
        }
        
        internal static global::System.Drawing.Bitmap iki {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("iki")));
            }
        }
    }
}
