/*
 * Wraps a parsed XML element so callers can read its attributes and child elements by local name.
 * The constructor recursively builds a node for each attribute and child. Attributes go in first,
 * so a child element named like an attribute replaces it. Id and Name come from the "id" and
 * "name" entries.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace DataBaseLib
{
    /// <summary>
    /// An XML element or attribute; an element holds its attributes and child elements by name,
    /// where a later child of the same name replaces an earlier one (GetList gives them all).
    /// </summary>
    public class XmlNodeResult
    {
        public readonly int Id;
        public readonly string Name;
        public readonly string ValueString;
        public readonly Dictionary<string, XmlNodeResult> ValueDict;
        private readonly XElement Element;

        /// <summary>
        /// Attribute nodes have a null ValueDict and Element, so Get or GetList on them throws.
        /// </summary>
        private XmlNodeResult(string value)
        {
            ValueString = value;
        }

        public XmlNodeResult(XElement element)
        {
            Element = element;
            // Self-closing or parent elements get null; <score>5</score> gives "5".
            ValueString = element.HasElements || element.IsEmpty ? null : element.Value;
            ValueDict = new Dictionary<string, XmlNodeResult>();
            foreach (var attribute in element.Attributes())
            {
                ValueDict[attribute.Name.LocalName] = new XmlNodeResult(attribute.Value);
            }
            foreach (var child in element.Elements())
            {
                ValueDict[child.Name.LocalName] = new XmlNodeResult(child);
            }
            // Id is 0 without an "id" entry.
            Id = ValueDict.ContainsKey("id") ? Get("id").GetValueInt() : 0;
            Name = ValueDict.ContainsKey("name") ? Get("name").ValueString : null;
        }

        public XmlNodeResult Get(string key)
        {
            // A missing key throws KeyNotFoundException.
            return ValueDict[key];
        }

        public int GetValueInt()
        {
            return int.Parse(ValueString, CultureInfo.InvariantCulture);
        }

        public List<XmlNodeResult> GetList(string name)
        {
            // Builds fresh nodes on each call, keeping every same-named child in document order.
            return Element.Elements(name).Select(e => new XmlNodeResult(e)).ToList();
        }
    }
}
