using System;

namespace Google.Play.Games.WpfUtils.Localization;

/// <summary>
/// Utility class for resolving with information regarding keyboard or mouse shortcut hints within item tooltips.
/// </summary>
public static class OverlayShortcutTextResolver
{
    private const string ShortcutKey1TextTag = "{SHORTCUT_KEY_1}";

    private const string ShortcutKey2TextTag = "{SHORTCUT_KEY_2}";

    /// <summary>
    /// The 5-way segments that compose a (<see cref="BeforeKey1Text"/>) {<see cref="Key1Text"/>}
    /// (<see cref="BetweenKeysText"/>) {<see cref="Key2Text"/>} (<see cref="AfterKey2Text"/>) tooltip, to make XAML
    /// for keyboard and mouse shortcut highlight.
    /// </summary>
    public class TextSegments
    {
        /// <summary>
        /// Gets the text segment before the first braced shortcut key, (<see cref="BeforeKey1Text"/>) {<see cref="
        /// Key1Text"/>} (<see cref="BetweenKeysText"/>) {<see cref="Key2Text"/>} (<see cref="AfterKey2Text"/>).
        /// </summary>
        public string BeforeKey1Text { get; init; }

        /// <summary>
        /// Gets the first braced shortcut key, (<see cref="BeforeKey1Text"/>) {<see cref="Key1Text"/>} (<see cref="
        /// BetweenKeysText"/>) {<see cref="Key2Text"/>} (<see cref="AfterKey2Text"/>).
        /// The orders of the keys maintain the order in the given interpolated string any tag is not    present.
        /// </summary>
        public string Key1Text { get; init; }

        /// <summary>
        /// Gets the middle text segment between the two braced shortcut keys, (<see cref="BeforeKey1Text"/>) {<see
        /// cref="Key1Text"/>} (<see cref="BetweenKeysText"/>) {<see cref="Key2Text"/>} (<see cref="AfterKey2Text"/>).
        /// </summary>
        public string BetweenKeysText { get; init; }

        /// <summary>
        /// Gets the second braced shortcut key, (<see cref="BeforeKey1Text"/>) {<see cref="Key1Text"/>} (<see cref="
        /// BetweenKeysText"/>) {<see cref="Key2Text"/>} (<see cref="AfterKey2Text"/>).
        /// The orders of the keys maintain the order in the given interpolated string any tag is not present.
        /// </summary>
        public string Key2Text { get; init; }

        /// <summary>
        /// Gets the ending text segment after the second braced shortcut key of the tooltip, (<see cref="
        /// BeforeKey1Text"/>) {<see cref="Key1Text"/>} (<see cref="BetweenKeysText"/>) {<see cref="Key2Text"/>} (<see
        /// cref="AfterKey2Text"/>).
        /// </summary>
        public string AfterKey2Text { get; init; }

        /// <summary>
        /// Use this method for testing purpose only.
        /// </summary>
        /// <returns>The concatenation of all the segments, which should always be the
        /// interpolated string passed into this class.</returns>
        public string Concat() => string.Join(
            string.Empty,
            BeforeKey1Text,
            Key1Text,
            BetweenKeysText,
            Key2Text,
            AfterKey2Text);
    }

    /// <summary>
    /// Split an interpolated text string with two keyboard or mouse shortcut keys into 5 different segments of
    /// string for XAML, (<see cref="TextSegments.BeforeKey1Text"/>) {<see cref="TextSegments.Key1Text"/>} (<see
    /// cref="TextSegments.BetweenKeysText"/>) {<see cref="TextSegments.Key2Text"/>} (<see
    /// cref="TextSegments.AfterKey2Text"/>).
    /// The XAML is to look like:
    /// (<see cref="TextSegments.BeforeKey1Text"/>),
    /// ((<see cref="TextSegments.Key1Text"/>)),
    /// (<see cref="TextSegments.BetweenKeysText"/>),
    /// ((<see cref="TextSegments.Key2Text"/>)) and
    /// (<see cref="TextSegments.AfterKey2Text"/>).
    /// </summary>
    /// <param name="interpolatedString">The interpolated text string with key1 and key2 shortcut tags.</param>
    /// <param name="localizedShortcutKey1Text">The localized text of shortcut key1
    /// to be injected into interpolatedString tag defined by ShortcutKey1TextTag.</param>
    /// <param name="localizedShortcutKey2Text">The localized text of shortcut key2
    /// to be injected into interpolatedString tag defined by ShortcutKey2TextTag.</param>
    /// <returns>The <see cref="TextSegments"/> that is the 5 different segments to make XAML for
    /// the tooltip text with shortcut keys.</returns>
    public static TextSegments Resolve(
        string interpolatedString,
        string localizedShortcutKey1Text,
        string localizedShortcutKey2Text)
    {
        // Only the first occurrence of each tag is used. A second copy of a tag stays as literal
        // text inside a segment.
        var firstShortcutKey1Idx = interpolatedString.IndexOf(ShortcutKey1TextTag, StringComparison.Ordinal);
        var firstShortcutKey2Idx = interpolatedString.IndexOf(ShortcutKey2TextTag, StringComparison.Ordinal);

        // If not both keys' tags are present, keep the whole string as the last segment.
        if (firstShortcutKey1Idx == -1 || firstShortcutKey2Idx == -1)
        {
            // The other four segments stay null. Concat treats nulls as empty, so it still returns
            // the input.
            return new TextSegments
            {
                AfterKey2Text = interpolatedString,
            };
        }

        var firstShortcutKey1EndIdx = firstShortcutKey1Idx + ShortcutKey1TextTag.Length;
        var firstShortcutKey2EndIdx = firstShortcutKey2Idx + ShortcutKey2TextTag.Length;

        // Use two segments of the interpolated text to track the index of both keys' tag for further split.
        var minStartIdx = Math.Min(firstShortcutKey1Idx, firstShortcutKey2Idx);
        // Both tags are 16 characters long, so the smaller end index always belongs to the tag
        // that starts first. The tags cannot overlap, since each contains only one '{'.
        var minEndIdx = Math.Min(firstShortcutKey1EndIdx, firstShortcutKey2EndIdx);
        // The segments follow position, not tag number. For "Press {SHORTCUT_KEY_2} or
        // {SHORTCUT_KEY_1}." Key2's tag spans 6..22 and Key1's spans 26..42. That gives Before
        // "Press ", Key1Text = key 2 text, Between " or ", Key2Text = key 1 text, After ".".
        var firstKeyText = firstShortcutKey1Idx < firstShortcutKey2Idx
            ? localizedShortcutKey1Text
            : localizedShortcutKey2Text;

        var maxStartIdx = Math.Max(firstShortcutKey1Idx, firstShortcutKey2Idx);
        var maxEndIdx = Math.Max(firstShortcutKey1EndIdx, firstShortcutKey2EndIdx);
        var secondKeyText = firstShortcutKey1Idx < firstShortcutKey2Idx
            ? localizedShortcutKey2Text
            : localizedShortcutKey1Text;

        // The localized key texts replace the tags, so Concat equals the input only if each key
        // text matches its tag.
        return new TextSegments()
        {
            BeforeKey1Text = interpolatedString[..minStartIdx],
            Key1Text = firstKeyText,
            BetweenKeysText = interpolatedString[minEndIdx..maxStartIdx],
            Key2Text = secondKeyText,
            AfterKey2Text = interpolatedString[maxEndIdx..],
        };
    }
}
