/*
 * Maps a bound boolean to one of two colors taken once from the application's resources, falling
 * back to red and purple, and caches them in static fields shared by every instance.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace TalviLio.Views.Returns
{
    public class BoolScannedColorConvertor : IValueConverter
    {
        private static Color? UnScannedColor;
        private static Color? ScannedColor;
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Both colors are set together here, so checking one is enough to load them lazily on
            // the first conversion.
            if (ScannedColor is null)
            {
                var resources = Application.Current.Resources;
                ScannedColor = resources.TryGetValue("ScannedColor", out object pa) ? (Color)pa : Color.Red;
                UnScannedColor = resources.TryGetValue("UnScannedColor", out object pb) ? (Color)pb : Color.Purple;
            }
            // Null or non-boolean values get UnScannedColor, like false.
            return value is bool rb && rb ? ScannedColor : UnScannedColor;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The binding is one-way only.
            throw new NotSupportedException();
        }
    }
}
