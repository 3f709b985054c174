using System;
using System.Windows.Data;
using System.Windows.Media;

namespace Google.Play.Games.WpfUtils.Converters;

/// <summary>
/// Checks whether a <see cref="bool"/> is true or false and returns the appropriate
/// <see cref="Stretch"/>.
/// </summary>
[ValueConversion(typeof(bool), typeof(Stretch))]
public class InverseBoolToStretchConverter : IValueConverter
{
    /// <inheritdoc/>
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // This is inverted: true shows the image at its natural size, while false or non-bool
        // scales it uniformly.
        return (value as bool?) ?? false ? Stretch.None : Stretch.Uniform;
    }

    /// <inheritdoc/>
    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // Any value other than Uniform, including Fill, UniformToFill or null, converts back to
        // true.
        return !((value as Stretch?) == Stretch.Uniform);
    }
}
