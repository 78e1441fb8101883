/*
 * Downloads images and files through a caller-supplied WebClient, turning any failure into a
 * fallback value instead of an exception. Images fall back to FallbackImage, which is null until
 * set, and file downloads return false.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Media.Imaging;

namespace ActionPanel.Common
{
    public class WebHelper
    {
        public static BitmapImage FallbackImage { get; set; }

        public static BitmapImage GetBitmapImageFromWeb(WebClient webClient, Uri uri)
        {
            return GetBitmapImageFromWeb(webClient, uri.ToString());
        }

        public static BitmapImage GetBitmapImageFromWeb(WebClient webClient, string url)
        {
            try
            {
                BitmapImage image = new BitmapImage();
                // Escapes characters such as spaces before the download; the downloaded bytes
                // become the image's StreamSource.
                url = Uri.EscapeUriString(url);
                MemoryStream ms = new MemoryStream(webClient.DownloadData(url));

                image.BeginInit();
                image.StreamSource = ms;
                image.EndInit();

                return image;
            }
            catch
            {
                return FallbackImage;
            }
        }

        public static bool DownlodFile(WebClient webClient, string url, string targetFile)
        {
            try
            {
                webClient.DownloadFile(url, targetFile);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
