using System;
using System.ComponentModel;
using System.Windows.Data;

namespace ActionPanel.PluginBase.DynamicGridView
{
    /// <summary>
    /// One grid column: UniqueName is the key into each row's Data. A blank Translation lets the
    /// grid pick the header from its translations.
    /// </summary>
    public class DynamicColumn : INotifyPropertyChanged
    {
        // Held as object so the class loads where WPF is absent (the tests run under Mono).
        private object m_valueConverter;
        private bool m_isVisible = true;

        public event PropertyChangedEventHandler PropertyChanged;

        public string UniqueName { get; set; }

        public Type DataType { get; set; }

        public string Translation { get; set; }

        /// <summary>
        /// The grid column of DynamicGridViewControl follows it.
        /// </summary>
        public bool IsVisible
        {
            get => m_isVisible;
            set
            {
                m_isVisible = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsVisible)));
            }
        }

        /// <summary>
        /// A column that is not browsable gets no grid column and no entry in the header menu.
        /// </summary>
        public bool IsBrowsable { get; set; } = true;

        public IValueConverter ValueConverter
        {
            get => (IValueConverter)m_valueConverter;
            set => m_valueConverter = value;
        }

        /// <summary>
        /// The column takes the remaining width of the grid.
        /// </summary>
        public bool FillColumn { get; set; }
    }
}
