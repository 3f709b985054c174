/*
 * Tests change notification and error tracking in BindableBase through a small model whose Count
 * setter flags negative values. A change event should fire only when the value is new. An error
 * set twice should raise ErrorsChanged once and be dropped when the condition no longer holds.
 * GetErrors should return null for a property with no errors or for a blank name.
 */
using System.Collections.Generic;
using System.Linq;
using Google.Play.Games.WpfUtils.ViewModels;
using Xunit;

namespace Google.Play.Games.WpfUtils.Tests;

public class BindableBaseTests
{
    private class Model : BindableBase
    {
        private int _count;

        public int Count
        {
            get => _count;
            set
            {
                SetProperty(ref _count, value);
                // The check runs after SetProperty on every assignment, even when the value did
                // not change, so the error state always matches the value just stored.
                HandleError(() => value < 0, "negative");
            }
        }

        public void Clear(string propertyName) => ClearError(propertyName);
    }

    [Fact]
    public void SetProperty_NotifiesOnlyWhenTheValueChanges()
    {
        var model = new Model();
        var changed = new List<string>();
        model.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        model.Count = 1;
        model.Count = 1;

        Assert.Equal(new[] { nameof(Model.Count) }, changed);
    }

    [Fact]
    public void HandleError_AddsOnceAndRemovesWhenTheConditionClears()
    {
        var model = new Model();
        var errorsChanged = 0;
        model.ErrorsChanged += (_, e) =>
        {
            Assert.Equal(nameof(Model.Count), e.PropertyName);
            errorsChanged++;
        };

        model.Count = -1;
        // The second negative value gives the same "negative" message, so ErrorsChanged stays at
        // one, as the assertion below expects.
        model.Count = -2;

        Assert.Equal(1, errorsChanged);
        Assert.True(model.HasErrors);
        Assert.Equal(new[] { "negative" }, model.GetErrors(nameof(Model.Count)).Cast<string>());

        model.Count = 3;

        Assert.Equal(2, errorsChanged);
        Assert.False(model.HasErrors);
        Assert.Null(model.GetErrors(nameof(Model.Count)));
    }

    [Fact]
    public void ClearError_RemovesEveryErrorOfTheProperty()
    {
        var model = new Model { Count = -1 };

        model.Clear(nameof(Model.Count));

        Assert.False(model.HasErrors);
        Assert.Null(model.GetErrors(nameof(Model.Count)));
    }

    [Fact]
    public void GetErrors_OfABlankNameIsNull()
    {
        var model = new Model { Count = -1 };

        Assert.Null(model.GetErrors(" "));
    }
}
