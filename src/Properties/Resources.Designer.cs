namespace ecraninternet.Properties {

    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ecraninternet.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap v {
            get {
                object obj = ResourceManager.GetObject("v");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap v_ {
            get {
                object obj = ResourceManager.GetObject("v_");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap vm {
            get {
                object obj = ResourceManager.GetObject("vm");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap v_1 {
            get {
                object obj = ResourceManager.GetObject("v_1");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap f {
            get {
                object obj = ResourceManager.GetObject("f");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap p {
            get {
                object obj = ResourceManager.GetObject("p");
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap m {
            get {
                object obj = ResourceManager.GetObject("m");
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
