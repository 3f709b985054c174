/*
 * Maps a bound bool to a grid row or column size: false or a non-bool value collapses it to zero,
 * true gives Auto when no parameter is supplied, and otherwise gives a star weight taken from the
 * parameter.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace Google.Play.Games.WpfUtils.Converters;

/// <summary>
/// Checks if a bool is true, and if so, returns 50*,
/// and if false, returns GridLength.Auto.
/// </summary>
[ValueConversion(typeof(bool), typeof(GridLength))]
public class BoolToGridLengthConverter : IValueConverter
{
    /// <inheritdoc />
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if (!((value as bool?) ?? false))
        {
            return new GridLength(0);
        }

        if (parameter == null)
        {
            return new GridLength(1, GridUnitType.Auto);
        }
        else
        {
            // The parameter is parsed from its string form, so both "3" and the integer 3 yield
            // 3*; zero, negatives and non-numbers throw instead.
            if (int.TryParse(parameter.ToString(), out int val) && val > 0)
            {
                return new GridLength(val, GridUnitType.Star);
            }

            throw new ArgumentException($"Invalid parameter passed to Converter. Required positive integer, but got {parameter}");
        }
    }

    /// <inheritdoc />
    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
