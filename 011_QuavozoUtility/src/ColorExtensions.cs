using System.Windows.Media;

namespace Quavozo.Utility
{
    /// <summary>
    /// A stored colour (an int, or none) as a brush.
    /// </summary>
    public static class ColorExtensions
    {
        public static SolidColorBrush GetBrush(this int? color)
        {
            return Util.GetBrush(color);
        }
    }
}
