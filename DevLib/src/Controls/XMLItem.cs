/*
 * One selectable entry of a generated control, holding its value, display text and the rules run
 * when it is selected; ToString returns FriendlyName, which a combo box shows as the item's text.
 */
using System.Collections.Generic;
using System.Linq;
using DevLib.Controls.Model;

namespace DevLib.Controls
{
    public class XMLItem : DxmlBase, IDxmlItem
    {
        #region Implemented members.

        #region Implementation of IDxmlItem.

        public string Name { get; set; }
        public string FriendlyName { get; set; }
        public string Value { get; set; }
        public bool IsDefault { get; set; }
        public bool IsEmpty { get; set; }
        public List<XMLRule> Rules { get; set; }

        #endregion

        #region Overrides of Object.

        public override string ToString()
        {
            return FriendlyName;
        }

        #endregion

        #region Overrides of DxmlBase.

        /// <summary>
        /// Enumerates Rules, so it needs a non-null list such as AddItem creates.
        /// </summary>
        public override bool HasItems => Rules.Any();

        #endregion

        #endregion
    }
}
