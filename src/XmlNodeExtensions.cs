/*
 * Extension methods on XmlNode that return an attribute's value or a node's inner text, and return
 * a fallback string when the attribute or node is missing. Attribute readers build the fallback by
 * placing the attribute name between two strings from Keys.StringTable. Text readers return a
 * single table string for a null node. Several methods have identical bodies and give the same
 * results.
 */
using System.Xml;

namespace Telemetry
{
    using OPS.Obfuscator.Attribute;

    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    public static class XmlNodeExtensions
    {
        public static string GetAttributeValue(this XmlNode node, string attributeName)
        {
            // The null-conditional only covers a node with no attribute collection, so node itself
            // must not be null. An absent attribute named "id" yields prefix + "id" + suffix.
            return
                node.Attributes?[attributeName] != null
                    ? node.Attributes[attributeName].Value
                    : Keys.StringTable.dThbWyhl() + attributeName + Keys.StringTable.OuBagnON();
        }

        public static string GetTextOrPlaceholder(this XmlNode node)
        {
            // A non-null node returns InnerText, which joins the text of all its descendants.
            return node == null ? Keys.StringTable.EFBP8roW() : node.InnerText;
        }

        public static string GetAttributeOrDefault(this XmlNode node, string attributeName)
        {
            return
                node.Attributes?[attributeName] != null
                    ? node.Attributes[attributeName].Value
                    : Keys.StringTable.dThbWyhl() + attributeName + Keys.StringTable.OuBagnON();
        }

        public static string GetAttributeOrMissing(this XmlNode node, string attributeName)
        {
            // The lookup is the same as GetAttributeValue, but a different pair of table strings
            // wraps the missing name.
            return
                node.Attributes?[attributeName] != null
                    ? node.Attributes[attributeName].Value
                    : Keys.StringTable.jiIEtvxh() + attributeName + Keys.StringTable.bYWZhoGH();
        }

        public static string GetAttributeOrNotFound(this XmlNode node, string attributeName)
        {
            // This method uses a third pair of table strings around the missing name.
            return
                node.Attributes?[attributeName] != null
                    ? node.Attributes[attributeName].Value
                    : Keys.StringTable.dck() + attributeName + Keys.StringTable.VkVdQZ0A();
        }

        public static string GetInnerTextOrDefault(this XmlNode node)
        {
            return node == null ? Keys.StringTable.EFBP8roW() : node.InnerText;
        }

        public static string GetNodeText(this XmlNode node)
        {
            // A null node returns a different table string from the one GetTextOrPlaceholder
            // returns.
            return node == null ? Keys.StringTable.eVbX8jJG() : node.InnerText;
        }

        public static string GetNodeTextSafe(this XmlNode node)
        {
            return node == null ? Keys.StringTable.eVbX8jJG() : node.InnerText;
        }

        public static string GetNodeTextValue(this XmlNode node)
        {
            return node == null ? Keys.StringTable.eVbX8jJG() : node.InnerText;
        }

        public static string GetAttributeOrFallback(this XmlNode node, string attributeName)
        {
            return
                node.Attributes?[attributeName] != null
                    ? node.Attributes[attributeName].Value
                    : Keys.StringTable.dThbWyhl() + attributeName + Keys.StringTable.OuBagnON();
        }

        public static string ReadNodeText(this XmlNode node)
        {
            // This has the same behaviour as GetNodeText.
            return node == null ? Keys.StringTable.eVbX8jJG() : node.InnerText;
        }
    }
}
