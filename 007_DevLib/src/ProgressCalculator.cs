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
        /// If value is higher than maximum then maximum will be fired in addition to PropertyChanged
        /// </summary>
        public double Value
        {
            get { return m_Value; }
            private set
            {
                m_Value = value;
                OnPropertyChanged("Value");
                // Raised on every assignment at or above Maximum, not only when first crossing it.
                if (value >= Maximum)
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
            Value += 100 / Maximum;
            if (Value > 100)
            {
                // The overshoot has already been assigned and announced before this clamp.
                Value = 100;
            }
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
