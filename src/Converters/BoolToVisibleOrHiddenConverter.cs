using System;
using System.Windows;
using System.Windows.Data;

namespace Google.Play.Games.WpfUtils.Converters;

/// <summary>
/// Checks whether a <see cref="bool"/> is true or false and returns the appropriate
/// <see cref="Visibility"/>.
/// </summary>
[ValueConversion(typeof(bool), typeof(Visibility))]
public class BoolToVisibleOrHiddenConverter : IValueConverter
{
    /// <inheritdoc/>
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // A null or non-bool value is treated as false. Hidden still reserves layout space, unlike
        // Collapsed.
        return (value as bool?) ?? false ? Visibility.Visible : Visibility.Hidden;
    }

    /// <inheritdoc/>
    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // Collapsed, like Hidden, converts back to false.
        return ((value as Visibility?) ?? Visibility.Hidden) == Visibility.Visible;
    }
}
