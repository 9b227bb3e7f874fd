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
        private readonly int m_iTransitionTime;

        public TransitionType_EaseInEaseOut(int iTransitionTime)
        {
            m_iTransitionTime = iTransitionTime;
        }

        /// <summary>
        /// The share of the way from start to destination after the given time: quadratic
        /// acceleration over the first half, deceleration over the second.
        /// </summary>
        internal double getPercentage(long iElapsedTime, out bool bCompleted)
        {
            double t = (double)iElapsedTime / m_iTransitionTime;
            bCompleted = t >= 1.0;
            if (bCompleted)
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

        private class TransitionedProperty
        {
            public object Target;
            public PropertyInfo Property;
            public int StartValue;
            public int DestinationValue;
        }

        private readonly TransitionType_EaseInEaseOut m_TransitionType;
        private readonly List<TransitionedProperty> m_Properties = new List<TransitionedProperty>();
        private readonly Stopwatch m_Stopwatch = new Stopwatch();
        private Timer m_Timer;

        public Transition(TransitionType_EaseInEaseOut transitionType)
        {
            m_TransitionType = transitionType;
        }

        public void add(object target, string strPropertyName, object destinationValue)
        {
            m_Properties.Add(new TransitionedProperty
            {
                Target = target,
                Property = target.GetType().GetProperty(strPropertyName),
                DestinationValue = (int)destinationValue
            });
        }

        public void run()
        {
            foreach (TransitionedProperty p in m_Properties)
            {
                p.StartValue = (int)p.Property.GetValue(p.Target, null);
            }
            m_Timer = new Timer { Interval = 15 };
            m_Timer.Tick += onTick;
            m_Stopwatch.Start();
            m_Timer.Start();
        }

        private void onTick(object sender, EventArgs e)
        {
            bool bCompleted;
            double dPercentage = m_TransitionType.getPercentage(m_Stopwatch.ElapsedMilliseconds, out bCompleted);
            foreach (TransitionedProperty p in m_Properties)
            {
                int iValue = p.StartValue + (int)Math.Round((p.DestinationValue - p.StartValue) * dPercentage);
                p.Property.SetValue(p.Target, iValue, null);
            }
            if (bCompleted)
            {
                m_Timer.Dispose();
                TransitionCompletedEvent?.Invoke(this, new Args());
            }
        }
    }
}
