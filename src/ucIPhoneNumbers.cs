using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Amortization
{
    /// <summary>
    /// This is an iControl that was created to emulate an IPhone UIScroll control.  I couldn't find anything that would work and make use of the special controls on a Pocket PC - so one was born
    /// </summary>
    public partial class ucIPhoneNumbers : UserControl
    {
        private Bitmap myBackBuffer = null;
        private Graphics myBackBufferGraphics = null;
        private int myLastPaint = Environment.TickCount;

        private double _MaxValue = 100;
        /// <summary>
        /// Max value - easy declaration for anyone that uses the control
        /// </summary>
        public double iMaxValue { get { return _MaxValue; } set { _MaxValue = value; } }

        private double _MinValue = 1;
        /// <summary>
        /// Min value - easy declaration for anyone that uses the control
        /// </summary>
        public double iMinValue { get { return _MinValue; } set { _MinValue = value; } }

        private double _iCurrentNumber = 0;
        /// <summary>
        /// Converts the number out - can set - if max or min are set and you set this to out of range.. that value is overwritten 
        /// automatically
        /// </summary>
        public double iCurrentNumber
        {
            get
            {
                // Clamping on read as well keeps the value in range after the bounds change. The
                // minimum is checked first, so it wins if it exceeds the maximum.
                if (_iCurrentNumber <= iMinValue)
                    return iMinValue;
                else if (_iCurrentNumber > iMaxValue)
                    return iMaxValue;
                return _iCurrentNumber;
            }
            set
            {
                if (value <= iMinValue)
                   _iCurrentNumber = iMinValue;
                else if (value > iMaxValue)
                  _iCurrentNumber = iMaxValue;
                else
                    _iCurrentNumber = value;
                
                // Raised on every assignment with the clamped value, even when nothing changed, so
                // dragging past a bound keeps reporting that bound. The null check covers having
                // no subscribers.
                if (ChangedNumber != null)
                {
                    ChangedNumber(_iCurrentNumber);
                }

            }
        }

        private double _iInterval = 1;
        /// <summary>
        /// If you need to skip numbers.  ie .01 etc
        /// </summary>
        public double NumericInterval
        {
            get
            {
                return _iInterval;

            }
            set
            {
                // This is not validated. Zero leaves the value unchanged on a drag but still
                // raises ChangedNumber.
                _iInterval = value;
            }


        }

        private int iLastMousePos = 0;
        public delegate void CallBack(double newValue);

        /// <summary>
        /// Event handler that can be used by the caller to determine what the value is being set to
        /// </summary>
        public event CallBack ChangedNumber;

        public int ControlHeight
        {
            get
            {
                return DrawingImage().Height;
            }
        }
        public int ControlWidth
        {
            get
            {
                return DrawingImage().Width;
            }
        }

        public ucIPhoneNumbers()
        {

            InitializeComponent();
            // The image is chosen once here, from the screen size at construction. ControlHeight
            // and ControlWidth load it again on every read.
            iPhoneImg = DrawingImage();
        }

        private int XPOS
        {
            get
            {
                // Only 480-wide screens get the larger offsets. 320x320 and Unsupported fall back
                // to the 240 values, and YPOS and StringSize do the same.
                switch (GetCurrentScreenSize())
                {
                    case ScreenResolution.R240x240:
                    case ScreenResolution.R240x320:
                    case ScreenResolution.R240x400:
                        return 13;

                    case ScreenResolution.R480x640:
                    case ScreenResolution.R480x480:
                    case ScreenResolution.R480x800:
                        return 26;

                }
                return 13;
            }
        }
        private int YPOS
        {
            get
            {
                switch (GetCurrentScreenSize())
                {

                    case ScreenResolution.R240x240:
                    case ScreenResolution.R240x320:
                    case ScreenResolution.R240x400:
                        return 10;

                    case ScreenResolution.R480x640:
                    case ScreenResolution.R480x480:
                    case ScreenResolution.R480x800:
                        return 30;


                }
                return 10;
            }
        }

        private int StringSize
        {
            get
            {
                switch (GetCurrentScreenSize())
                {

                    case ScreenResolution.R240x240:
                    case ScreenResolution.R240x320:
                    case ScreenResolution.R240x400:
                        return 30;

                    case ScreenResolution.R480x640:
                    case ScreenResolution.R480x480:
                    case ScreenResolution.R480x800:
                        return 60;
                }
                return 30;
            }
        }

        Image iPhoneImg;
        protected override void OnPaint(PaintEventArgs e)
        {
            /// <summary>
            /// I really didn't want to do this, but drawing it is a nice auto size slider control
            /// </summary>
            base.OnPaint(e);
            PrepareBackBuffer();
            myBackBufferGraphics.Clear(Color.White);
            myBackBufferGraphics.DrawImage(iPhoneImg, 0, 0);
            int YPos = YPOS;
            Font font = new Font("Arial", 15, FontStyle.Regular);
            Font boldFont = new Font("Arial", 15, FontStyle.Bold);
            // Each row is drawn only when its number lies within iMinValue..iMaxValue.
            if (iCurrentNumber - 2 * NumericInterval >= iMinValue)
            {
                myBackBufferGraphics.DrawString((iCurrentNumber - 2 * NumericInterval).ToString(), font, Brushes.Black, new Rectangle(XPOS, YPos, StringSize, StringSize));

            }
            // YPos advances even when a row is skipped, so the current value always sits in the
            // third row. With the 240 values, rows start at 10, 40, 70, 100 and 130. With the 480
            // values, they start at 30, 90, 150, 210 and 270.
            YPos += StringSize;
            if (iCurrentNumber - NumericInterval >= iMinValue)
            {
                myBackBufferGraphics.DrawString((iCurrentNumber - NumericInterval).ToString(), font, Brushes.Black, new Rectangle(XPOS, YPos, StringSize, StringSize));
            }
            YPos += StringSize;
            myBackBufferGraphics.DrawString(iCurrentNumber.ToString(), boldFont, Brushes.Blue, new Rectangle(XPOS, YPos, StringSize, StringSize));
            YPos += StringSize;
            if (iCurrentNumber + NumericInterval <= iMaxValue)
            {
                myBackBufferGraphics.DrawString((iCurrentNumber + NumericInterval).ToString(), font, Brushes.Black, new Rectangle(XPOS, YPos, StringSize, StringSize));
            }
            YPos += StringSize;
            if (iCurrentNumber + 2 * NumericInterval <= iMaxValue)
            {
                myBackBufferGraphics.DrawString((iCurrentNumber + 2 * NumericInterval).ToString(), font, Brushes.Black, new Rectangle(XPOS, YPos, StringSize, StringSize));
            }
            // The frame is built off screen and copied in a single draw to avoid flicker.
            e.Graphics.DrawImage(myBackBuffer, 0, 0);
            font.Dispose();
            boldFont.Dispose();
        }

        /// <summary>
        /// Left empty so the background is not erased before each paint. OnPaint clears the buffer
        /// to white itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {

        }
        private void PrepareBackBuffer()
        {
            if ((myBackBuffer == null)
                || (myBackBuffer.Width != ClientSize.Width)
                || (myBackBuffer.Height != ClientSize.Height))
            {
                // The old bitmap and its Graphics are released before new ones are made, so a
                // resize does not hold on to GDI handles.
                DisposeBackBuffer();
                myBackBuffer = new Bitmap(ClientSize.Width,
                    ClientSize.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                myBackBufferGraphics = Graphics.FromImage(myBackBuffer);
            }
        }
        private void DisposeBackBuffer()
        {
            if (myBackBuffer != null)
            {
                myBackBuffer.Dispose();
                myBackBuffer = null;
            }

            if (myBackBufferGraphics != null)
            {
                myBackBufferGraphics.Dispose();
                myBackBufferGraphics = null;
            }
        }
        /// <summary>
        /// I wanted to use the Image.GetImageBounds function, but unlike the PocketPC notation, the PC forms doesn't have this exposed
        /// so had to just compute the size in my head
        /// </summary>
        /// <returns></returns>
        private Image DrawingImage()
        {
            Assembly assembly = this.GetType().Assembly;
            ResourceManager res = new ResourceManager("Amortization.Properties.Resources", assembly);
            // The base name must match the embedded resources. SmallSlider is the default, and
            // only 480-wide screens switch to SmallSliderVGA.
            Image img = (Image)res.GetObject("SmallSlider");
            switch (GetCurrentScreenSize())
            {
                case ScreenResolution.R480x640:
                case ScreenResolution.R480x480:
                case ScreenResolution.R480x800:
                    img = (Image)res.GetObject("SmallSliderVGA");
                    break;
            }
            return img;
        }

        private void ucIPhoneNumbers_MouseDown(object sender, MouseEventArgs e)
        {
            // A new drag counts from where it is pressed, not from where the last one ended.
            iLastMousePos = e.Y;
        }

        /// <summary>
        /// Order of magnitude is going to be off - don't change it until testing begins.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucIPhoneNumbers_MouseMove(object sender, MouseEventArgs e)
        {
            // The value moves one interval only after the pointer travels more than 10 pixels past
            // the last step point. That point moves on a step or a press, so slow drags add up. A 35
            // pixel move in one event still gives one step. Dragging up lowers the value.
            if (iLastMousePos > e.Y)
            {
                if (iLastMousePos - e.Y > 10)
                {
                    iCurrentNumber -= NumericInterval;
                    iLastMousePos = e.Y;
                    // Refresh repaints at once, so the picker keeps up with the finger.
                    Refresh();
                }
            }
            else
            {
                if (e.Y - iLastMousePos > 10)
                {
                    iCurrentNumber += NumericInterval;
                    iLastMousePos = e.Y;
                    Refresh();
                }
            }
        }
        private ScreenResolution GetCurrentScreenSize()
        {
            Screen screen = Screen.PrimaryScreen;
            // The height is the working-area height plus its top offset, which adds back any bar
            // above the working area. A 240-wide area with top 26 and height 294 gives 320, so
            // R240x320.
            int height = screen.WorkingArea.Height + screen.WorkingArea.Top;
            int width = screen.WorkingArea.Width;
            // The outer switch is on the width. Any pair not listed, such as 1024 by 768, returns
            // Unsupported.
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
