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
            Screen screen = Screen.PrimaryScreen;
            // The height is the working-area height plus its top. The outer switch is on the width.
            int height = screen.WorkingArea.Height + screen.WorkingArea.Top;
            int width = screen.WorkingArea.Width;
            switch (width)
            {
                case 240:
                    switch (height)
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
                    switch (height)
                    {
                        case 320:
                            return ScreenResolution.R320x320;

                    }
                    break;
                case 480:
                    switch (height)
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
