using System;

namespace Google.Hpe.Utils;

/// <summary>
/// Argument checks that return the checked value.
/// </summary>
public static class Require
{
    /// <summary>
    /// Returns <paramref name="value"/>, or throws <see cref="ArgumentNullException"/> when it is null.
    /// </summary>
    public static T NotNull<T>(T value) => value ?? throw new ArgumentNullException(nameof(value));
}
