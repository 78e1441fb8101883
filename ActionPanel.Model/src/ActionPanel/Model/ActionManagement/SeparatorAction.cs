using System.Xml;

namespace ActionPanel.Model.ActionManagement
{
    /// <summary>
    /// A dividing line between the actions of a group. It has no references and runs nothing; the
    /// XML writes its Name with the ##SEP_ prefix.
    /// </summary>
    public class SeparatorAction : Action
    {
        public SeparatorAction(FunctionGroup functionGroup) : base(functionGroup)
        {
        }

        internal SeparatorAction(FunctionGroup functionGroup, XmlNode node) : base(functionGroup, node)
        {
        }
    }
}
