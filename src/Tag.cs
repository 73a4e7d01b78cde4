/*
 * A database row for a tag with an id, a name, a numeric type and a list of atlas-name and
 * item-index pairs. It is filled only from XML through Read; dictionary deserialization throws
 * NotSupportedException.
 */
using System.Collections.Generic;
using DataBaseLib;
using UnityEngine;

namespace GameLogic
{
    public class Tag : DataBaseTable, IReader
    {
        /// <summary>
        /// The cast in Read does not check the value, so any integer other than 1 or 2 becomes an
        /// unnamed TagType value.
        /// </summary>
        public enum TagType
        {
            BananaMode = 1,
            SplitCroseExclude = 2,
        }

        public struct ItemPair
        {
            public string AtlasName;
            public int ItemIndex;
        }

        public string Name;
        public int Id;
        public TagType Type;
        public List<ItemPair> ItemPairList;
        
        public Tag() { }

        public void Read(XmlNodeResult xmlNodeResult)
        {
            // A fresh list on each call, so reading again replaces the pairs instead of appending.
            ItemPairList = new List<ItemPair>();
            Id = xmlNodeResult.Id;
            Name = xmlNodeResult.Name;
            Type = (TagType)xmlNodeResult.Get("tagType").GetValueInt();

            // Each "Item" child adds one pair, in the order the reader returns them.
            foreach (var nodeResult in xmlNodeResult.GetList("Item"))
            {
                var atlasName = nodeResult.Get("atlasName").ValueString;
                var itemIndex = nodeResult.Get("itemIndex").GetValueInt();
                ItemPairList.Add(new ItemPair { AtlasName = atlasName, ItemIndex = itemIndex });
            }
        }

        public override void DeserializeVirt(Dictionary<string, object> dict)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Recursively logs the node tree and indents each level by four more spaces. Name and
        /// value are printed only when non-null, and id only when non-zero.
        /// </summary>
        private void Print(string offset, XmlNodeResult nodeResult)
        {
            if (nodeResult.ValueDict != null)
            {
                foreach (var res in nodeResult.ValueDict)
                {
                    var text = offset + res.Key;
                    if (res.Value.Name != null) text += " name=" + res.Value.Name;
                    if (res.Value.ValueString != null) text += " value=" + res.Value.ValueString;
                    if (res.Value.Id != 0) text += " id=" + res.Value.Id;
                    Debug.Log(text);
                    Print(offset + "    ", res.Value);
                }
            }
        }
    }
}
