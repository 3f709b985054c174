using System;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace Google.Play.Games.WpfUtils
{
    public static class DispatcherThreadUtils
    {
        /// <summary>
        /// Executes the given <paramref name="taskStarter" /> after pushing a new
        /// <see cref="DispatcherFrame"/> and processing events
        /// until the task has either run to completion or failed.
        /// Nested Dispatcher frames are pushed for use in nested modal dialogs.
        /// </summary>
        /// <remarks>
        /// If called from a task already being executed in a DispatcherFrame, any code
        /// from that task which executes after task start will resume in the
        /// new, inner DispatcherFrame rather than the outer frame.
        /// </remarks>
        /// <param name="taskStarter">A delegate that starts a <see cref="Task"/>.</param>
        public static void RunFramed(Func<Task> taskStarter) =>
            RunTaskInDispatcherFrame(taskStarter).GetAwaiter().GetResult();

        /// <summary>
        /// Executes the given <paramref name="taskStarter" /> after pushing a new
        /// <see cref="DispatcherFrame"/> and processing events
        /// until the task has either run to completion or failed.
        /// Nested Dispatcher frames are pushed for use in nested modal dialogs.
        /// </summary>
        /// <remarks>
        /// If called from a task already being executed in a DispatcherFrame, any code
        /// from that task which executes after task start will resume in the
        /// new, inner DispatcherFrame rather than the outer frame.
        /// </remarks>
        /// <typeparam name="T">The result type of the task provided by the <paramref name="taskStarter" />.</typeparam>
        /// <param name="taskStarter">A delegate that starts a <see cref="Task{T}"/>.</param>
        /// <returns>The value of the task result.</returns>
        public static T RunFramed<T>(Func<Task<T>> taskStarter) =>
            RunTaskInDispatcherFrame(taskStarter).GetAwaiter().GetResult();

        /// <summary>
        /// Pushes a dispatcher frame and pumps messages until the started task finishes, then
        /// returns that task so the caller's GetResult yields its result or rethrows its exception.
        /// </summary>
        private static TTask RunTaskInDispatcherFrame<TTask>(Func<TTask> taskStarter)
            where TTask : Task
        {
            // Passing false keeps this frame pumping when other code asks all frames to exit; only
            // setting Continue to false ends it.
            var outerFrame = new DispatcherFrame(exitWhenRequested: false);

            // The starter is queued rather than called directly, so it runs inside the pushed
            // frame and its continuations resume there.
            var taskCompletionOp = Dispatcher.CurrentDispatcher
                .InvokeAsync(() =>
                {
                    try
                    {
                        TTask task = taskStarter();
                        // Completion, fault and cancellation all end the frame.
                        task.ContinueWith(_ =>
                            outerFrame.Continue = false);
                        return task;
                    }
                    catch
                    {
                        // A synchronous throw from the starter must also end the frame, or
                        // PushFrame would never return.
                        outerFrame.Continue = false;
                        throw;
                    }
                });

            Dispatcher.PushFrame(outerFrame);
            // The frame only stops after the starter has returned or thrown, so this operation has
            // already finished; GetResult returns the task or rethrows the starter's exception.
            return taskCompletionOp.GetAwaiter().GetResult();
        }
    }
}
