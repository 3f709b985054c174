/*
 * Draws a progress ring by updating PathFigure and ArcSegment; changes to Percentage,
 * StrokeThickness or Radius redraw it. When not indeterminate, Percentage up to 100 is drawn
 * clockwise from the top. When indeterminate and visible, an async loop moves two edges,
 * Percentage and _secondaryPercentage, at alternating fast and slow rates, so the arc spins while
 * growing and shrinking. Changes to IsIndeterminate or visibility go through
 * ResetIsIndeterminateState, which starts a new loop or stops the current one, using a run counter
 * to end stale loops.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Google.Play.Games.WpfUtils.Views
{
    public partial class ProgressRing : UserControl
    {
        /// <summary>
        /// Each phase has 40 steps and lasts 2/3 s, so the step delay is about 16.7 ms.
        /// </summary>
        private const int IndeterminateSweepIterations = 40;
        private const double IndeterminateSweepSeconds = 2.0 / 3.0;
        /// <summary>
        /// As a share of a full turn this is 345°; with Percentage at 0 the arc starts 15° long.
        /// </summary>
        private const double InitialSecondaryPercentage = 0.9583333333333334;
        /// <summary>
        /// Per phase one edge moves 40 × 3.125 = 125 and the other 40 × 1.25 = 50, so the gap
        /// changes by 75 percent (270°): the arc grows from 15° to 285° and shrinks back.
        /// </summary>
        private const double FastEdgeIncrement = 3.125;
        private const double SlowEdgeIncrement = 1.25;

        public static readonly DependencyProperty IsIndeterminateProperty =
            DependencyProperty.Register(
                nameof(IsIndeterminate),
                typeof(bool),
                typeof(ProgressRing),
                new PropertyMetadata(false, OnIsIndeterminateChanged));

        public static readonly DependencyProperty PercentageProperty =
            DependencyProperty.Register(nameof(Percentage), typeof(double), typeof(ProgressRing), new PropertyMetadata(0.0, OnPropertyChanged));

        public static readonly DependencyProperty StrokeThicknessProperty =
            DependencyProperty.Register(nameof(StrokeThickness), typeof(double), typeof(ProgressRing), new PropertyMetadata(4.0, OnPropertyChanged));

        public static readonly DependencyProperty RadiusProperty =
            DependencyProperty.Register(nameof(Radius), typeof(double), typeof(ProgressRing), new PropertyMetadata(24.0, OnPropertyChanged));

        /// <summary>
        /// The other edge of the arc; it is not a dependency property, so changing it alone does
        /// not redraw.
        /// </summary>
        private double _secondaryPercentage;

        /// <summary>
        /// Counts state resets; a loop stops once the count differs from the one it started with.
        /// </summary>
        private int _indeterminateRun;

        public ProgressRing()
        {
            InitializeComponent();
            // Becoming hidden or shown stops or restarts the animation.
            this.IsVisibleChanged += Control_VisibleChanged;
            UpdateArc();
        }

        private void Control_VisibleChanged(object sender, DependencyPropertyChangedEventArgs e) =>
            ResetIsIndeterminateState();

        private void ResetIsIndeterminateState()
        {
            // Bumping the counter first makes any running loop return at its next step.
            _indeterminateRun++;
            if (IsVisible && IsIndeterminate)
            {
                // Current-value writes keep a binding on Percentage in place.
                SetCurrentValue(PercentageProperty, 0.0);
                _secondaryPercentage = InitialSecondaryPercentage;
                // Not awaited; the loop resumes on the UI thread after each delay and stops by
                // itself once either condition is false or the state is reset again.
                IncrementIndeterminateStateAsync(_indeterminateRun);
            }
            else
            {
                // The determinate drawing never sets the sweep direction, so it is restored here.
                ArcSegment.SweepDirection = SweepDirection.Clockwise;
                // Drops the animation's current value, so the bound or set Percentage shows again.
                InvalidateProperty(PercentageProperty);
            }
        }

        private async Task IncrementIndeterminateStateAsync(int run)
        {
            TimeSpan incrementDelay = TimeSpan.FromSeconds(IndeterminateSweepSeconds / IndeterminateSweepIterations);
            while (IsVisible && IsIndeterminate)
            {
                for (int i = 0; i < IndeterminateSweepIterations && IsVisible && IsIndeterminate; i++)
                {
                    await Task.Delay(incrementDelay);
                    // A reset during the delay leaves this loop stale; without the check two loops
                    // would advance the edges at once.
                    if (run != _indeterminateRun) return;
                    SetCurrentValue(PercentageProperty, Percentage + FastEdgeIncrement);
                    // The secondary edge changes after the redraw that Percentage triggered, so it
                    // shows one step later.
                    _secondaryPercentage += SlowEdgeIncrement;
                }
                for (int i = 0; i < IndeterminateSweepIterations && IsVisible && IsIndeterminate; i++)
                {
                    await Task.Delay(incrementDelay);
                    if (run != _indeterminateRun) return;
                    SetCurrentValue(PercentageProperty, Percentage + SlowEdgeIncrement);
                    _secondaryPercentage += FastEdgeIncrement;
                }
            }
        }

        public bool IsIndeterminate
        {
            get => (bool)GetValue(IsIndeterminateProperty);
            set => SetValue(IsIndeterminateProperty, value);
        }

        public double Percentage
        {
            get => (double)GetValue(PercentageProperty);
            set => SetValue(PercentageProperty, value);
        }

        public double StrokeThickness
        {
            get => (double)GetValue(StrokeThicknessProperty);
            set => SetValue(StrokeThicknessProperty, value);
        }

        public double Radius
        {
            get => (double)GetValue(RadiusProperty);
            set => SetValue(RadiusProperty, value);
        }

        private static void OnIsIndeterminateChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is ProgressRing control)
            {
                control.ResetIsIndeterminateState();
            }
        }

        private static void OnPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is ProgressRing control)
            {
                control.UpdateArc();
            }
        }

        private void UpdateArc()
        {
            // The stroke is centred on the path, so the drawn radius is shrunk by half the
            // thickness; Radius 24 and thickness 4 give 22.
            double radius = Radius - StrokeThickness / 2.0;
            if (IsIndeterminate)
            {
                double angleStart = _secondaryPercentage / 100 * 360 % 360;
                double angleEnd = Percentage / 100 * 360 % 360;
                Point trailingEdgePoint = GetPoint(Math.Min(angleStart, angleEnd), radius);
                Point leadingEdgePoint = GetPoint(Math.Max(angleStart, angleEnd), radius);
                // Angles are reduced modulo 360 because Percentage keeps growing. At start: start
                // 345°, end 0°, so the arc runs counterclockwise from the 0° point to 345°, a
                // difference of 15° and not a large arc.
                double angleDifference = (angleEnd - angleStart + 360) % 360;
                ArcSegment.SweepDirection = (angleEnd > angleStart) ? SweepDirection.Clockwise : SweepDirection.Counterclockwise;
                UpdateArc(trailingEdgePoint, leadingEdgePoint, radius, angleDifference > 180);
            }
            else
            {
                // Percentage 50 gives 180°, drawn clockwise from top to bottom as a small arc,
                // since only angles above 180° use IsLargeArc.
                double angle = Math.Min(Percentage, 100) / 100 * 360;
                Point startPoint = GetPoint(0.0, radius);
                Point endPoint = GetPoint(angle, radius);
                UpdateArc(startPoint, endPoint, radius, angle > 180);
            }
        }

        private void UpdateArc(Point startPoint, Point endPoint, double radius, bool isLargeArc)
        {
            PathFigure.StartPoint = startPoint;
            PathRoot.Width = radius * 2 + StrokeThickness;
            PathRoot.Height = radius * 2 + StrokeThickness;
            PathRoot.StrokeThickness = StrokeThickness;
            ArcSegment.Point = endPoint;
            ArcSegment.Size = new Size(radius, radius);
            ArcSegment.IsLargeArc = isLargeArc;
        }

        private Point GetPoint(double degrees, double radius)
        {
            // Subtracting 90 puts 0° at the top, and since screen Y points down, angles grow
            // clockwise; the offset moves the centre to (Radius, Radius). Radius 24, stroke 4 and
            // 0° give (24, 2).
            var angle = Math.PI / 180.0 * (degrees - 90);
            var point = new Point(radius * Math.Cos(angle), radius * Math.Sin(angle));
            point.X += radius + (StrokeThickness / 2);
            point.Y += radius + (StrokeThickness / 2);

            return point;
        }
    }
}
