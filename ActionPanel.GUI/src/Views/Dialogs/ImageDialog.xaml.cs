using System;
using System.Windows;
using System.Windows.Input;
using ActionPanel.GUI.ViewModels;
using Telerik.Windows.Controls;

namespace ActionPanel.GUI.Views.Dialogs
{
    /// <summary>
    /// Lets the user pick one of the server's images; ItemSelected carries the chosen image after
    /// the dialog has closed. The view model must be initialized before the dialog is shown.
    /// </summary>
    public partial class ImageDialog : RadWindow
    {
        public event EventHandler<ImageItem> ItemSelected;

        public ImageDialogViewModel ViewModel => (ImageDialogViewModel)Resources["ViewModel"];

        public ImageDialog()
        {
            InitializeComponent();
            Owner = Application.Current.MainWindow;
        }

        private void SelectImage()
        {
            ImageItem image = ViewModel.SelectedImage;
            if (image == null)
                return;

            DialogResult = true;
            Close();
            ItemSelected?.Invoke(this, image);
        }

        private void btnOK_OnClick(object sender, RoutedEventArgs e)
        {
            SelectImage();
        }

        private void lbImages_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            SelectImage();
        }

        private void btnCancel_OnClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
    }
}
