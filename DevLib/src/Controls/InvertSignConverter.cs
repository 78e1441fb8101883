using System;
using System.Globalization;
using System.Windows.Data;

namespace DevLib.Controls
{
    /// <summary>
    /// Inverts the sign of a double value.
    /// </summary>
    [ValueConversion(typeof(double), typeof(double))]
    public class InvertSignConverter : IValueConverter
    {
        /// <summary>
        /// Holds no state, so one shared instance serves every binding.
        /// </summary>
        public static InvertSignConverter Instance = new InvertSignConverter();

        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed double: unboxing a boxed int throws InvalidCastException,
            // and null throws NullReferenceException.
            return (double)value * -1;
        }

        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Negation is its own inverse, so a two-way binding returns the original value.
            return (double)value * -1;
        }
    }
}
