/*
 * Starts a window drag only for the left mouse button and logs any exception from DragMove instead
 * of letting it reach the caller.
 */
using System;
using Google.Play.Games.Logging;
using System.Windows;
using System.Windows.Input;

namespace Google.Play.Games.WpfUtils.Views
{
    public static class SystemWindowExtensions
    {
        private static readonly Logger _log = Logger.ForEnclosingType();

        public static void SafeDragMove(this Window window, MouseButton changedButton)
        {
            try
            {
                if (changedButton == MouseButton.Left)
                {
                    // DragMove throws if the left button is no longer pressed.
                    window.DragMove();
                }
            }
            catch (Exception e)
            {
                _log.Error($"Unable to drag window: {e:full}");
            }
        }
    }
}
