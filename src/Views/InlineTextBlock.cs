/*
 * A TextBlock whose content is set as a List<Inline>, so inline runs can be bound; each change of
 * InlineList replaces all current inlines with the new list's items.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Google.Play.Games.WpfUtils.Views
{
    public class InlineTextBlock : TextBlock
    {
        public static readonly DependencyProperty InlineListProperty =
            DependencyProperty.Register(
                "InlineList", typeof(List<Inline>), typeof(InlineTextBlock),
                new UIPropertyMetadata(null, OnPropertyChanged));

        public List<Inline> InlineList
        {
            get => (List<Inline>)GetValue(InlineListProperty);
            set => SetValue(InlineListProperty, value);
        }

        private static void OnPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            InlineTextBlock inlineTextBlock = sender as InlineTextBlock;
            // A null list clears the block.
            if (inlineTextBlock == null || !((e.NewValue ?? new List<Inline>()) is List<Inline> newInlineList))
            {
                // Reached when the sender is not an InlineTextBlock or the new value is not a
                // List<Inline>.
                throw new InvalidOperationException();
            }

            // Clearing first keeps inlines from a previous list from piling up.
            inlineTextBlock.Inlines.Clear();
            inlineTextBlock.Inlines.AddRange(newInlineList);
        }
    }
}
