using System.Windows.Forms;

namespace Amortization
{
    /// <summary>
    /// This little obscure class was insde PM 3.0.  This is used to cover the differeing screen resolutions of the new
    /// PPC2003 with differing screens.  Serves some value - just to determine the type of screen resolution you are working in
    /// Return should be a decent value.  
    /// Even if it isn't - the form seems to be a default size of 640x480
    /// </summary>
    public partial class BaseClass : Form
    {
        public BaseClass()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is the same mapping as GetCurrentScreenSize in ucIPhoneNumbers, which keeps its own
        /// copy, so change both together. A working area that is not in the table returns
        /// Unsupported rather than the nearest size.
        /// </summary>
        public ScreenResolution GetScreenSize()
        {
            Screen Scene = Screen.PrimaryScreen;
            // Despite the names, width holds the vertical extent, which is the working-area height
            // plus its top. Height holds the horizontal one. The outer switch is on the horizontal
            // extent.
            int width = Scene.WorkingArea.Height + Scene.WorkingArea.Top;
            int height = Scene.WorkingArea.Width;
            switch (height)
            {
                case 240: // width
                    switch (width) //height
                    {
                        case 240:
                            return ScreenResolution.R240x240;
                        case 320:
                            return ScreenResolution.R240x320;
                        case 400:
                            return ScreenResolution.R240x400;
                    };
                    break;
                case 320:
                    switch (width)
                    {
                        case 320:
                            return ScreenResolution.R320x320;

                    }
                    break;
                case 480:
                    switch (width)
                    {
                        case 480:
                            return ScreenResolution.R480x480;
                        case 640:
                            return ScreenResolution.R480x640;

                        case 800:
                            return ScreenResolution.R480x800;

                    }
                    break;
            }
            return ScreenResolution.Unsupported;
        }

    }
}
