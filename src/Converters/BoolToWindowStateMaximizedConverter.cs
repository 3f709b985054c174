using System;
using System.Windows;
using System.Windows.Data;

namespace Google.Play.Games.WpfUtils.Converters;

/// <summary>
/// Defines the <see cref="BoolToWindowStateMaximizedConverter" />
/// </summary>
[ValueConversion(typeof(bool), typeof(WindowState))]
public class BoolToWindowStateMaximizedConverter : System.Windows.Data.IValueConverter
{
    /// <summary>
    /// The Convert
    /// </summary>
    /// <param name="value">The value<see cref="object"/></param>
    /// <param name="targetType">The targetType<see cref="Type"/></param>
    /// <param name="parameter">The parameter<see cref="object"/></param>
    /// <param name="culture">The culture<see cref="System.Globalization.CultureInfo"/></param>
    /// <returns>The <see cref="object"/></returns>
    public object Convert(object? value, Type targetType, object? parameter, System.Globalization.CultureInfo? culture)
    {
        // A null or non-bool value gives Normal.
        return (value as bool? ?? false) ? WindowState.Maximized : WindowState.Normal;
    }

    /// <summary>
    /// The ConvertBack
    /// </summary>
    /// <param name="value">The value<see cref="object"/></param>
    /// <param name="targetType">The targetType<see cref="Type"/></param>
    /// <param name="parameter">The parameter<see cref="object"/></param>
    /// <param name="culture">The culture<see cref="System.Globalization.CultureInfo"/></param>
    /// <returns>The <see cref="object"/></returns>
    public object ConvertBack(object? value, Type targetType, object? parameter, System.Globalization.CultureInfo? culture)
    {
        // Both Normal and Minimized map back to false, so a round trip turns Minimized into
        // Normal. A null or non-WindowState value also gives false.
        return (value as WindowState?) == WindowState.Maximized;
    }
}
