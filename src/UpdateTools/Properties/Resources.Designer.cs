namespace UpdateTools.Properties {
    
    
    // The part's resources: the wait picture of FrmShowUpdateMess, a blank placeholder (the original image is not in the parts).
    internal class Resources {
        
        private static global::System.Drawing.Bitmap wait;
        
        internal static global::System.Drawing.Bitmap Wait {
            get {
                if (wait == null)
                    wait = new global::System.Drawing.Bitmap(24, 24);
                return wait;
            }
        }
    }
}
