using System.Windows;

/// <summary>
/// Defines resource keys for keys defined in the current theme.
/// This allows access to theme color resources from codebehind or when creating
/// <see cref="ResourceDictionary"/>s in cases where the <see cref="System.Windows.DynamicResourceExtension"/>
/// markup extension is not available.
/// </summary>
namespace Google.Play.Games.WpfUtils.Views.Theme
{
    /// <summary>
    /// Theme Keys for Solid Color Brushes.
    /// </summary>
    public static class Keys
    {
        /// <summary>
        /// Backing key for resource WindowBrush.
        /// </summary>
        public static ComponentResourceKey WindowBrush => new ComponentResourceKey(typeof(Keys), nameof(WindowBrush));

        /// <summary>
        /// Backing key for resource WindowFrameBrush.
        /// </summary>
        public static ComponentResourceKey WindowFrameBrush => new ComponentResourceKey(typeof(Keys), nameof(WindowFrameBrush));

        /// <summary>
        /// Backing key for resource WindowTextBrush.
        /// </summary>
        public static ComponentResourceKey WindowTextBrush => new ComponentResourceKey(typeof(Keys), nameof(WindowTextBrush));

        /// <summary>
        /// Backing key for resource WindowTextCaptionBrush.
        /// </summary>
        public static ComponentResourceKey WindowTextCaptionBrush => new ComponentResourceKey(typeof(Keys), nameof(WindowTextCaptionBrush));

        /// <summary>
        /// Backing key for resource WindowTextSecondaryBrush.
        /// </summary>
        public static ComponentResourceKey WindowTextSecondaryBrush => new ComponentResourceKey(typeof(Keys), nameof(WindowTextSecondaryBrush));

        /// <summary>
        /// Backing key for resource WindowChromeBrush.
        /// </summary>
        public static ComponentResourceKey WindowChromeBrush => new ComponentResourceKey(typeof(Keys), nameof(WindowChromeBrush));

        /// <summary>
        /// Backing key for resource HotTrackBrush.
        /// </summary>
        public static ComponentResourceKey HotTrackBrush => new ComponentResourceKey(typeof(Keys), nameof(HotTrackBrush));

        /// <summary>
        /// Backing key for resource HotTrackActiveBrush.
        /// </summary>
        public static ComponentResourceKey HotTrackActiveBrush => new ComponentResourceKey(typeof(Keys), nameof(HotTrackActiveBrush));

        /// <summary>
        /// Backing key for resource DisabledTextBrush.
        /// </summary>
        public static ComponentResourceKey DisabledTextBrush => new ComponentResourceKey(typeof(Keys), nameof(DisabledTextBrush));

        /// <summary>
        /// Backing key for resource HighlightTextBrush.
        /// </summary>
        public static ComponentResourceKey HighlightTextBrush => new ComponentResourceKey(typeof(Keys), nameof(HighlightTextBrush));

        /// <summary>
        /// Backing key for resource HighlightBrush.
        /// </summary>
        public static ComponentResourceKey HighlightBrush => new ComponentResourceKey(typeof(Keys), nameof(HighlightBrush));

        /// <summary>
        /// Backing key for resource ButtonTextBrush.
        /// </summary>
        public static ComponentResourceKey ButtonTextBrush => new ComponentResourceKey(typeof(Keys), nameof(ButtonTextBrush));

        /// <summary>
        /// Backing key for resource ButtonFaceBrush.
        /// </summary>
        public static ComponentResourceKey ButtonFaceBrush => new ComponentResourceKey(typeof(Keys), nameof(ButtonFaceBrush));

        /// <summary>
        /// Backing key for resource ButtonBorderBrush.
        /// </summary>
        public static ComponentResourceKey ButtonBorderBrush => new ComponentResourceKey(typeof(Keys), nameof(ButtonBorderBrush));

        /// <summary>
        /// Backing key for resource ButtonSecondaryTextBrush.
        /// </summary>
        public static ComponentResourceKey ButtonSecondaryTextBrush => new ComponentResourceKey(typeof(Keys), nameof(ButtonSecondaryTextBrush));

        /// <summary>
        /// Backing key for resource ButtonSecondaryFaceBrush.
        /// </summary>
        public static ComponentResourceKey ButtonSecondaryFaceBrush => new ComponentResourceKey(typeof(Keys), nameof(ButtonSecondaryFaceBrush));

        /// <summary>
        /// Backing key for resource ButtonSecondaryBorderBrush.
        /// </summary>
        public static ComponentResourceKey ButtonSecondaryBorderBrush => new ComponentResourceKey(typeof(Keys), nameof(ButtonSecondaryBorderBrush));

        /// <summary>
        /// Backing key for resource ButtonTextDisabledBrush.
        /// </summary>
        public static ComponentResourceKey ButtonTextDisabledBrush => new ComponentResourceKey(typeof(Keys), nameof(ButtonTextDisabledBrush));

        /// <summary>
        /// Backing key for resource ButtonFaceDisabledBrush.
        /// </summary>
        public static ComponentResourceKey ButtonFaceDisabledBrush => new ComponentResourceKey(typeof(Keys), nameof(ButtonFaceDisabledBrush));

        /// <summary>
        /// Backing key for resource ButtonFaceActiveBrush.
        /// </summary>
        public static ComponentResourceKey ButtonFaceActiveBrush => new ComponentResourceKey(typeof(Keys), nameof(ButtonFaceActiveBrush));

        /// <summary>
        /// Backing key for resource IconButtonForegroundBrush.
        /// </summary>
        public static ComponentResourceKey IconButtonForegroundBrush => new ComponentResourceKey(typeof(Keys), nameof(IconButtonForegroundBrush));

        /// <summary>
        /// Backing key for resource IconButtonActiveBackgroundBrush.
        /// </summary>
        public static ComponentResourceKey IconButtonActiveBackgroundBrush => new ComponentResourceKey(typeof(Keys), nameof(IconButtonActiveBackgroundBrush));

        /// <summary>
        /// Backing key for resource IconButtonActiveForegroundBrush.
        /// </summary>
        public static ComponentResourceKey IconButtonActiveForegroundBrush => new ComponentResourceKey(typeof(Keys), nameof(IconButtonActiveForegroundBrush));

        /// <summary>
        /// Backing key for resource TextBoxBrush.
        /// </summary>
        public static ComponentResourceKey TextBoxBrush => new ComponentResourceKey(typeof(Keys), nameof(TextBoxBrush));

        /// <summary>
        /// Backing key for resource TextBoxTextBrush.
        /// </summary>
        public static ComponentResourceKey TextBoxTextBrush => new ComponentResourceKey(typeof(Keys), nameof(TextBoxTextBrush));

        /// <summary>
        /// Backing key for resource TextBoxHintTextBrush.
        /// </summary>
        public static ComponentResourceKey TextBoxHintTextBrush => new ComponentResourceKey(typeof(Keys), nameof(TextBoxHintTextBrush));

        /// <summary>
        /// Backing key for resource TextBoxBorderBrush.
        /// </summary>
        public static ComponentResourceKey TextBoxBorderBrush => new ComponentResourceKey(typeof(Keys), nameof(TextBoxBorderBrush));

        /// <summary>
        /// Backing key for resource TextBoxBorderThickness.
        /// </summary>
        public static ComponentResourceKey TextBoxBorderThickness => new ComponentResourceKey(typeof(Keys), nameof(TextBoxBorderThickness));

        /// <summary>
        /// Backing key for resource BackgroundForLightImageBrush.
        /// </summary>
        public static ComponentResourceKey BackgroundForLightImageBrush => new ComponentResourceKey(typeof(Keys), nameof(BackgroundForLightImageBrush));

        /// <summary>
        /// Backing key for resource InsetBackgroundBrush -
        /// a background used for sections of a page, dialog, or other view that is
        /// slightly differentiated from the WindowBrush, but not as much as a section header.
        /// </summary>
        public static ComponentResourceKey InsetBackgroundBrush => new ComponentResourceKey(typeof(Keys), nameof(InsetBackgroundBrush));

        /// <summary>
        /// Backing key for resource SeparatorBrush - used for line separators between discrete
        /// sections.
        /// </summary>
        public static ComponentResourceKey SeparatorBrush => new ComponentResourceKey(typeof(Keys), nameof(SeparatorBrush));

        /// <summary>
        /// Backing key for resource RadioButtonBrush.
        /// </summary>
        public static ComponentResourceKey RadioButtonBrush => new ComponentResourceKey(typeof(Keys), nameof(RadioButtonBrush));

        /// <summary>
        /// Backing key for resource RadioButtonActiveBrush.
        /// </summary>
        public static ComponentResourceKey RadioButtonActiveBrush => new ComponentResourceKey(typeof(Keys), nameof(RadioButtonActiveBrush));

        /// <summary>
        /// Backing key for resource ToggleTrackBrush.
        /// </summary>
        public static ComponentResourceKey ToggleTrackBrush => new ComponentResourceKey(typeof(Keys), nameof(ToggleTrackBrush));

        /// <summary>
        /// Backing key for resource ToggleTrackSelectedBrush.
        /// </summary>
        public static ComponentResourceKey ToggleTrackSelectedBrush => new ComponentResourceKey(typeof(Keys), nameof(ToggleTrackSelectedBrush));

        /// <summary>
        /// Backing key for resource ToggleTrackBorderBrush.
        /// </summary>
        public static ComponentResourceKey ToggleTrackBorderBrush => new ComponentResourceKey(typeof(Keys), nameof(ToggleTrackBorderBrush));

        /// <summary>
        /// Backing key for resource ToggleButtonBrush.
        /// </summary>
        public static ComponentResourceKey ToggleButtonBrush => new ComponentResourceKey(typeof(Keys), nameof(ToggleButtonBrush));

    }
}
