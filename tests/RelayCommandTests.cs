/*
 * Tests three things about RelayCommand: it runs its action on Execute, it takes CanExecute from
 * its predicate each time it is asked, and it writes the message of a faulted returned task to
 * Trace.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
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
        // The predicate reads the captured local, so changing allowed changes the next CanExecute
        // result without building a new command.
        ICommand command = new RelayCommand(() => { }, () => allowed);

        Assert.False(command.CanExecute(null));
        allowed = true;
        Assert.True(command.CanExecute(null));
    }

    [Fact]
    public void Execute_LogsAFaultedTask()
    {
        var log = new StringWriter();
        var listener = new TextWriterTraceListener(log);
        Trace.Listeners.Add(listener);
        try
        {
            ICommand command = new RelayCommand(() => Task.FromException(new InvalidOperationException("task failed")));

            command.Execute(null);

            // The flush moves buffered output into the StringWriter before its text is checked.
            // The finally block removes the listener so later tests do not write to it.
            listener.Flush();
            Assert.Contains("task failed", log.ToString());
        }
        finally
        {
            Trace.Listeners.Remove(listener);
        }
    }
}
