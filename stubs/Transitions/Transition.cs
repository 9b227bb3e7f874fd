// Stand-in for the Transitions animation library, which no registry here serves. It holds only
// what SerializeDialog calls, and does the real work: each added int property moves from its
// current value to its destination along an ease-in-ease-out curve, on a Windows Forms timer.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace Transitions
{
    public class TransitionType_EaseInEaseOut
    {
        private readonly int milliseconds;

        public TransitionType_EaseInEaseOut(int milliseconds)
        {
            this.milliseconds = milliseconds;
        }

        /// <summary>
        /// The share of the way from start to destination after the given time: quadratic
        /// acceleration over the first half, deceleration over the second.
        /// </summary>
        internal double Progress(long elapsedMilliseconds, out bool completed)
        {
            double t = (double)elapsedMilliseconds / milliseconds;
            completed = t >= 1.0;
            if (completed)
            {
                return 1.0;
            }
            return t < 0.5 ? 2 * t * t : 1 - 2 * (1 - t) * (1 - t);
        }
    }

    public class Transition
    {
        public class Args : EventArgs
        {
        }

        /// <summary>
        /// Raised once, on the UI thread, when every property has reached its destination.
        /// </summary>
        public event EventHandler<Args> TransitionCompletedEvent;

        private class MovingProperty
        {
            public object Target;
            public PropertyInfo Property;
            public int Start;
            public int Destination;
        }

        private readonly TransitionType_EaseInEaseOut type;
        private readonly List<MovingProperty> properties = new List<MovingProperty>();
        private readonly Stopwatch stopwatch = new Stopwatch();
        private Timer timer;

        public Transition(TransitionType_EaseInEaseOut type)
        {
            this.type = type;
        }

        public void add(object target, string propertyName, object destination)
        {
            properties.Add(new MovingProperty
            {
                Target = target,
                Property = target.GetType().GetProperty(propertyName),
                Destination = (int)destination
            });
        }

        public void run()
        {
            foreach (MovingProperty p in properties)
            {
                p.Start = (int)p.Property.GetValue(p.Target, null);
            }
            timer = new Timer { Interval = 15 };
            timer.Tick += timer_Tick;
            stopwatch.Start();
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            bool completed;
            double progress = type.Progress(stopwatch.ElapsedMilliseconds, out completed);
            foreach (MovingProperty p in properties)
            {
                p.Property.SetValue(p.Target, p.Start + (int)Math.Round((p.Destination - p.Start) * progress), null);
            }
            if (completed)
            {
                timer.Dispose();
                TransitionCompletedEvent?.Invoke(this, new Args());
            }
        }
    }
}
