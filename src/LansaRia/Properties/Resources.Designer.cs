namespace LansaRia.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
            COPjn1fSSqiJJZfYq9.vvkmqWT7Z6pH6KeIWs.BUrfAiWzfq10O();
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LansaRia.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap _1358164667_print {
            get {
                object obj = ResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(100526), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Apply {
            get {
                object obj = ResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(100564), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap arrowadd16 {
            get {
                object obj = ResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(100578), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap arrowdel16 {
            get {
                object obj = ResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(100602), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Back {
            get {
                object obj = ResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(100626), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Cancel {
            get {
                object obj = ResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(100638), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap checkFormat {
            get {
                object obj = ResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(100654), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap date1 {
            get {
                object obj = ResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(100680), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap dollar {
            get {
                object obj = ResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(100694), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Go_back {
            get {
                object obj = ResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(100710), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Go_forward {
            get {
                object obj = ResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(100728), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap number {
            get {
                object obj = ResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(100752), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Payment {
            get {
                object obj = ResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(100768), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Refresh_16x16 {
            get {
                object obj = ResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(100786), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Report {
            get {
                object obj = ResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(100816), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap richtext_editor {
            get {
                object obj = ResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(100832), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Save_16x16 {
            get {
                object obj = ResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(100866), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap text {
            get {
                object obj = ResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(100890), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
