namespace Amortization
{
    /// <summary>
    /// The screen sizes that BaseClass.GetScreenSize and ucIPhoneNumbers tell apart, width by height.
    /// </summary>
    public enum ScreenResolution
    {
        R240x240,
        R240x320,
        R240x400,
        R320x320,
        R480x480,
        R480x640,
        R480x800,
        Unsupported
    }
}
