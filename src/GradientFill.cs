namespace Amortization
{
    /// <summary>
    /// Holds the directions a gradient can be filled in.
    /// </summary>
    public class GradientFill
    {
        public enum FillDirection
        {
            LeftToRight
        }
    }
}
