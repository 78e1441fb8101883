using System;
using System.ComponentModel;

namespace DevLib
{
    /// <summary>
    /// Turns a number of steps (Maximum) into a 0 to 100 percentage in Value, reported through
    /// PropertyChanged.
    /// </summary>
    public class ProgressCalculator : INotifyPropertyChanged
    {
        private double m_Value;
        /// <summary>
        /// Gets or sets the maximum.
        /// </summary>
        public double Maximum { get; set; }


        public event EventHandler MaximumReached;

        /// <summary>
        /// Gets the value.
        /// If value reaches 100 then MaximumReached will be fired in addition to PropertyChanged
        /// </summary>
        public double Value
        {
            get { return m_Value; }
            private set
            {
                m_Value = value;
                OnPropertyChanged("Value");
                // Value is a percentage, so the end is 100 whatever the step count; raised on every
                // assignment at or above it, not only when first crossing it.
                if (value >= 100)
                {
                    OnMaximumReached();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressCalculator"/> class.
        /// </summary>
        /// <param name="maximum">The maximum (default 100),</param>
        public ProgressCalculator(int maximum = 100)
        {
            Maximum = maximum;
            Value = 0;
        }

        private void OnPropertyChanged(string property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }

        private void OnMaximumReached()
        {
            if (MaximumReached != null)
            {
                MaximumReached(this, new EventArgs());
            }
        }

        /// <summary>
        /// Increases the value.
        /// </summary>
        /// <returns>current value</returns>
        public double IncreaseValue()
        {
            // For doubles 100 / 0 gives infinity, so zero steps leave Value unchanged and return
            // 0.
            if (Maximum == 0)
            {
                return 0;
            }
            // One step as a percentage: Maximum 4 adds 25 per call, reaching 100 after four calls.
            // The step that reaches 100 assigns exactly 100, also when the sum of the steps misses
            // or passes it only by rounding (12 steps of 8.33... add up to 99.99...).
            double next = Value + 100 / Maximum;
            Value = next > 100 - 1e-9 ? 100 : next;
            return Value;
        }
        /// <summary>
        /// Resets the value.
        /// </summary>
        public void ResetValue()
        {
            Value = 0;
        }
    }
}
