using System.Globalization;
using System.Windows;

namespace Google.Play.Games.WpfUtils.Localization;

/// <summary>
/// Utilities for querying the <see cref="CultureInfo"/> of the currently loaded UI.
/// </summary>
public static class Layout
{
    /// <summary>
    /// The "current" culture of the UI, which can disregard <see cref="CultureInfo.CurrentUICulture"/> if necessary
    /// (such as process launch arguments specify a specific language).
    /// </summary>
    /// <remarks>
    /// <para>
    /// The alternative to setting this is to completely change the thread culture (including the UI culture).
    /// This carries multiple drawbacks during a unit test, which motivated the creation of this property.
    /// However, outside of a unit test context, users are actually encouraged to set the thread's culture to preserve
    /// consistency of number formatting.
    /// </para>
    /// </remarks>
    public static CultureInfo Culture { get; set; }

    /// <summary>
    /// Gets the flow direction that should be applied to the entire UI, based on the main language.
    /// This is the best flow direction to use for the app.
    /// </summary>
    /// <remarks>
    /// <para>
    /// At this time, the EPG app is not multilingual within a single process, and we don't have strategy to work with
    /// that aspect of the agent system anyway. In that way, the main language is the best indicator for the overall
    /// app, which makes this a good method to call.
    /// </para>
    /// <para>
    /// However, if different <see cref="FrameworkElement"/>s will need per-thread cultures, it will be specified
    /// using <see cref="FrameworkElement.FlowDirection"/> directly.
    /// </para>
    /// </remarks>
    /// <returns>The flow direction based on <see cref="Culture"/> (or <see cref="CultureInfo.CurrentUICulture"/>
    /// if it hasn't been set).</returns>
    public static FlowDirection GetFlowDirection() => (Culture ?? CultureInfo.CurrentUICulture).TextInfo.IsRightToLeft
        ? FlowDirection.RightToLeft
        : FlowDirection.LeftToRight;
}
