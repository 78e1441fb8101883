/*
 * Turns a SoftwareAllocation into a PreviewItem for display. It copies the target and name,
 * converts the enabled, obsolete and standard flags, and maps the allocation status to an image, a
 * translated text and a severity. An error status short-circuits: the flags are not read, and the
 * item is disabled. Each status in the chain is tested in turn, and any status not listed falls
 * through to OK.
 */
using ActionPanel.Model.ActionManagement;
using ActionPanel.PluginBase.Interfaces;
using ActionPanel.PluginBase.SCCMWebService;
using System;
using System.Windows.Media.Imaging;

namespace ActionPanel.GUI.Helpers
{
    public class SoftwareAllocationHelper
    {
        private readonly ILanguageTranslater m_languageTranslater;

        /// <summary>
        /// Severity of a preview row. GetPreviewItem always sets Error, Warning or OK, so None only
        /// remains on a PreviewItem built elsewhere.
        /// </summary>
        public enum PreviewStatus
        {
            None,

            OK,

            Warning,

            Error,
        }

        public SoftwareAllocationHelper(ILanguageTranslater languageTranslater)
        {
            m_languageTranslater = languageTranslater;
        }

        public PreviewItem GetPreviewItem(SoftwareAllocation item, string installFilterRegex = ".*")
        {
            var preview = new PreviewItem();
            preview.SoftwareAllocation = item;
            preview.CollectionID = item.TargetID;
            preview.CollectionName = item.TargetName;
            preview.Name = item.SoftwareName;

            // This branch returns before the flags are converted, so IsObsolete and IsStandard
            // keep their default false, and IsEnabled is forced to false.
            if (item.Status == SoftwareAllocationStatus.e_Error)
            {
                preview.StatusImage = new BitmapImage(new Uri(@"..\Resources\Images\red.png", UriKind.Relative));
                preview.StatusText = m_languageTranslater.Translate("STATUS_NO_MATCH");
                preview.Status = PreviewStatus.Error;
                preview.IsEnabled = false;
                return preview;
            }

            preview.IsEnabled = Convert.ToBoolean(item.IsEnabled);
            preview.IsObsolete = Convert.ToBoolean(item.IsObsolete);
            preview.IsStandard = Convert.ToBoolean(item.IsStandard);


            // No entry counts as an error and also disables the item, overriding the IsEnabled
            // value just copied.
            if (item.Status == SoftwareAllocationStatus.e_NoEntry)
            {
                preview.StatusImage = new BitmapImage(new Uri(@"..\Resources\Images\red.png", UriKind.Relative));
                preview.StatusText = m_languageTranslater.Translate("STATUS_NO_ENTRY");
                preview.Status = PreviewStatus.Error;
                preview.IsEnabled = false;
            }
            else if (item.Status == SoftwareAllocationStatus.e_Standard)
            {
                preview.StatusImage = new BitmapImage(new Uri(@"..\Resources\Images\standard.png", UriKind.Relative));
                preview.StatusText = m_languageTranslater.Translate("STATUS_STANDARD");
                preview.Status = PreviewStatus.Warning;
            }
            else if (item.Status == SoftwareAllocationStatus.e_Obsolete)
            {
                preview.StatusImage = new BitmapImage(new Uri(@"..\Resources\Images\yellow.png", UriKind.Relative));
                preview.StatusText = m_languageTranslater.Translate("STATUS_OBSOLETE");
                preview.Status = PreviewStatus.Warning;
            }
            else if (item.Status == SoftwareAllocationStatus.e_Disabled)
            {
                preview.StatusImage = new BitmapImage(new Uri(@"..\Resources\Images\gray.png", UriKind.Relative));
                preview.StatusText = m_languageTranslater.Translate("STATUS_DISABLED");
                preview.Status = PreviewStatus.Warning;
            }
            else if (item.Status == SoftwareAllocationStatus.e_NoAssignement)
            {
                // Missing assignment is an Error too, but unlike no entry it leaves IsEnabled as
                // copied from the allocation.
                preview.StatusImage = new BitmapImage(new Uri(@"..\Resources\Images\red_assignment.png", UriKind.Relative));
                preview.StatusText = m_languageTranslater.Translate("STATUS_NO_ASSIGNMENT");
                preview.Status = PreviewStatus.Error;
            }
            else if (item.Status == SoftwareAllocationStatus.e_NotApproved)
            {
                preview.StatusImage = new BitmapImage(new Uri(@"..\Resources\Images\yellow.png", UriKind.Relative));
                preview.StatusText = m_languageTranslater.Translate("STATUS_NOT_APPROVED");
                preview.Status = PreviewStatus.Warning;
            }
            else
            {
                // Any status not matched above, including ones added to the enum later, shows as
                // OK with the green image.
                preview.StatusImage = new BitmapImage(new Uri(@"..\Resources\Images\green.png", UriKind.Relative));
                preview.StatusText = m_languageTranslater.Translate("STATUS_OK");
                preview.Status = PreviewStatus.OK;
            }


            return preview;
        }

        /// <summary>
        /// Bindable row for the preview. It keeps the source allocation next to the display values
        /// derived from it.
        /// </summary>
        public class PreviewItem
        {
            public SoftwareAllocation SoftwareAllocation { get; set; }


            public string Name { get; set; }
            public string CollectionName { get; set; }
            public string CollectionID { get; set; }
            public bool IsEnabled { get; set; }
            public bool IsObsolete { get; set; }
            public string StatusText { get; set; }
            public BitmapImage StatusImage { get; set; }
            public PreviewStatus Status { get; set; }
            public bool IsStandard { get; set; }
        }
    }
}
