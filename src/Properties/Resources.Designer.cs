//------------------------------------------------------------------------------
// Strongly-typed access to Properties/Resources.resx: the button images of the designers.
//------------------------------------------------------------------------------

namespace O8XEditor.Properties {
    using System;

    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("O8XEditor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }


        internal static System.Drawing.Bitmap _new {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("_new");
            }
        }

        internal static System.Drawing.Bitmap arrow_curve_down_right {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_curve_down_right");
            }
        }

        internal static System.Drawing.Bitmap arrow_curve_up_left {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_curve_up_left");
            }
        }

        internal static System.Drawing.Bitmap arrow_down {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_down");
            }
        }

        internal static System.Drawing.Bitmap arrow_left {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_left");
            }
        }

        internal static System.Drawing.Bitmap arrow_right {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_right");
            }
        }

        internal static System.Drawing.Bitmap arrow_split {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_split");
            }
        }

        internal static System.Drawing.Bitmap arrow_stop {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_stop");
            }
        }

        internal static System.Drawing.Bitmap arrow_stop_left {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_stop_left");
            }
        }

        internal static System.Drawing.Bitmap arrow_up {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("arrow_up");
            }
        }

        internal static System.Drawing.Bitmap box {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("box");
            }
        }

        internal static System.Drawing.Bitmap cross_script {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("cross_script");
            }
        }

        internal static System.Drawing.Bitmap images_stack {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("images_stack");
            }
        }

        internal static System.Drawing.Bitmap node_insert_child {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("node_insert_child");
            }
        }

        internal static System.Drawing.Bitmap node_insert_next {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("node_insert_next");
            }
        }

        internal static System.Drawing.Bitmap plus {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("plus");
            }
        }
    }
}
