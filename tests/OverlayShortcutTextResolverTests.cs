/*
 * Tests how OverlayShortcutTextResolver splits a localized string at the {SHORTCUT_KEY_1} and
 * {SHORTCUT_KEY_2} tags. It gives five segments: the text before the first tag, the first key, the
 * text between the tags, the second key, and the text after.
 */
using Google.Play.Games.WpfUtils.Localization;
using Xunit;

namespace Google.Play.Games.WpfUtils.Tests;

public class OverlayShortcutTextResolverTests
{
    [Fact]
    public void Resolve_SplitsAroundBothTagsInOrder()
    {
        var segments = OverlayShortcutTextResolver.Resolve("Press {SHORTCUT_KEY_1} then {SHORTCUT_KEY_2} now", "Ctrl", "Tab");

        Assert.Equal("Press ", segments.BeforeKey1Text);
        Assert.Equal("Ctrl", segments.Key1Text);
        Assert.Equal(" then ", segments.BetweenKeysText);
        Assert.Equal("Tab", segments.Key2Text);
        Assert.Equal(" now", segments.AfterKey2Text);
    }

    [Fact]
    public void Resolve_FollowsPositionWhenTagsAreReversed()
    {
        // Here the tag for key 2 comes first, so the first key segment holds "Tab" and the second
        // holds "Ctrl". Segments follow where the tags sit in the string, not their numbers.
        var segments = OverlayShortcutTextResolver.Resolve("Press {SHORTCUT_KEY_2} or {SHORTCUT_KEY_1}.", "Ctrl", "Tab");

        Assert.Equal("Press ", segments.BeforeKey1Text);
        Assert.Equal("Tab", segments.Key1Text);
        Assert.Equal(" or ", segments.BetweenKeysText);
        Assert.Equal("Ctrl", segments.Key2Text);
        Assert.Equal(".", segments.AfterKey2Text);
    }

    [Fact]
    public void Resolve_KeepsWholeStringLastWhenATagIsMissing()
    {
        // When only one tag is present the string is not split. The segments before the key and
        // for the key stay null, and AfterKey2Text gets the whole text.
        const string text = "Press {SHORTCUT_KEY_1} alone";

        var segments = OverlayShortcutTextResolver.Resolve(text, "Ctrl", "Tab");

        Assert.Null(segments.BeforeKey1Text);
        Assert.Null(segments.Key1Text);
        Assert.Equal(text, segments.AfterKey2Text);
    }
}
