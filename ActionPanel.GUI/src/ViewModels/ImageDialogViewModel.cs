using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using ActionPanel.Model;
using ActionPanel.PluginBase.SCCMWebService;
using ActionPanel.PluginBase.ViewModels;

namespace ActionPanel.GUI.ViewModels
{
    /// <summary>
    /// One image of the server's image list: Path is what an action or function group stores as
    /// its icon (the name, relative to the image folder), Icon the picture loaded from the server.
    /// </summary>
    public class ImageItem
    {
        public string Name { get; set; }
        public string Keywords { get; set; }
        public string Path => Name;
        public BitmapImage Icon { get; set; }
    }

    /// <summary>
    /// The images of the server, filtered by a search text that is matched, ignoring case, against
    /// the image name and its keywords.
    /// </summary>
    public class ImageDialogViewModel : ViewModelBase
    {
        private List<ImageItem> m_allImages = new List<ImageItem>();
        private string m_searchText;
        private ImageItem m_selectedImage;

        public ObservableCollection<ImageItem> Images { get; } = new ObservableCollection<ImageItem>();

        public ImageItem SelectedImage
        {
            get => m_selectedImage;
            set
            {
                m_selectedImage = value;
                OnPropertyChanged(nameof(SelectedImage));
            }
        }

        public string SearchText
        {
            get => m_searchText;
            set
            {
                m_searchText = value;
                OnPropertyChanged(nameof(SearchText));
                Filter();
            }
        }

        /// <summary>
        /// Asks the web service for the images of the server's image folder (given relative to the
        /// server URL, e.g. "Resources/Images/"); each icon is loaded from that folder.
        /// </summary>
        public async Task Initialize(DataAccess dataAccess)
        {
            Uri imagePath = dataAccess.WebAccess.ImagePath;
            string rootPath = dataAccess.WebAccess.ApplicationUri.MakeRelativeUri(imagePath).ToString();
            IconKeyword[] iconKeywords = await Task.Run(() => dataAccess.WebService.GetImageList(rootPath));

            m_allImages = (iconKeywords ?? new IconKeyword[0]).Select(iconKeyword => new ImageItem
            {
                Name = iconKeyword.Name,
                Keywords = iconKeyword.Keywords,
                Icon = new BitmapImage(new Uri(imagePath, iconKeyword.Name))
            }).ToList();
            Filter();
        }

        private void Filter()
        {
            Images.Clear();
            foreach (ImageItem image in m_allImages.Where(image => string.IsNullOrWhiteSpace(SearchText)
                         || image.Name?.IndexOf(SearchText, StringComparison.OrdinalIgnoreCase) >= 0
                         || image.Keywords?.IndexOf(SearchText, StringComparison.OrdinalIgnoreCase) >= 0))
            {
                Images.Add(image);
            }
        }
    }
}
