using System;
using System.Windows.Input;
using Google.Play.Games.WpfUtils.ViewModels;
using Xunit;

namespace Google.Play.Games.WpfUtils.Tests;

public class RelayCommandTests
{
    [Fact]
    public void Execute_RunsTheAction()
    {
        var runs = 0;
        ICommand command = new RelayCommand(() => runs++);

        command.Execute(null);

        Assert.Equal(1, runs);
    }

    [Fact]
    public void CanExecute_FollowsThePredicate()
    {
        var allowed = false;
        ICommand command = new RelayCommand(() => { }, () => allowed);

        Assert.False(command.CanExecute(null));
        allowed = true;
        Assert.True(command.CanExecute(null));
    }
}
