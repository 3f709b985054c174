using System;
using System.Windows;
using System.Windows.Data;

namespace Google.Play.Games.WpfUtils.Converters;

/// <summary>
/// Converts a double to a GridLength, primarily for bindings within an extension width.
/// </summary>
[ValueConversion(typeof(double), typeof(GridLength))]
public class DoubleToGridLengthConverter : IValueConverter
{
    /// <inheritdoc />
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // Only a boxed double is accepted. An int or a string gives a 0-pixel length rather than
        // being converted.
        return new GridLength(value is double number ? number : 0, GridUnitType.Pixel);
    }

    /// <inheritdoc />
    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // The unit type is ignored, so a Star or Auto length returns only its numeric value.
        return value is GridLength length ? length.Value : 0.0;
    }
}
