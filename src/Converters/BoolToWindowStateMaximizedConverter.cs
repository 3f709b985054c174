using System;
using System.Windows;
using System.Windows.Data;

namespace Google.Play.Games.WpfUtils.Converters;

/// <summary>
/// Checks whether a <see cref="bool"/> is true or false and returns <see cref="WindowState.Maximized"/> or
/// <see cref="WindowState.Normal"/>.
/// </summary>
[ValueConversion(typeof(bool), typeof(WindowState))]
public class BoolToWindowStateMaximizedConverter : IValueConverter
{
    /// <inheritdoc/>
    public object Convert(object? value, Type targetType, object? parameter, System.Globalization.CultureInfo? culture)
    {
        // A null or non-bool value gives Normal.
        return (value as bool? ?? false) ? WindowState.Maximized : WindowState.Normal;
    }

    /// <inheritdoc/>
    public object ConvertBack(object? value, Type targetType, object? parameter, System.Globalization.CultureInfo? culture)
    {
        // Both Normal and Minimized map back to false, so a round trip turns Minimized into
        // Normal. A null or non-WindowState value also gives false.
        return (value as WindowState?) == WindowState.Maximized;
    }
}
