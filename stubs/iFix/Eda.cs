// Stand-in for the iFIX EDA .NET adapter: an in-memory process database of blocks and their ASCII fields.
using System;
using System.Collections.Generic;

namespace Proficy.iFixToolkit.Adapter2
{
    public static class Eda
    {
        // the local node, under the name the callers take by default
        private const string MyNodeName = "FIX";

        // result codes, as the callers' status enums number them
        private const int OK = 0, IllegalBlockType = 1208, InvalidNodeName = 1311, InvalidTagName = 1312, InvalidFieldName = 1313, DuplicateTagname = 1715, TagNotFound = 1750;

        // block type names and their indices; TX is 26, the index the client reads A_LEN for
        private static readonly Dictionary<string, short> types = new Dictionary<string, short>(StringComparer.OrdinalIgnoreCase)
        {
            { "DI", 1 }, { "DA", 2 }, { "DO", 3 }, { "DR", 4 }, { "AI", 5 }, { "AO", 6 }, { "AA", 7 }, { "AR", 8 }, { "TX", 26 }
        };

        // tag name -> field name -> value; a block's type name is its field A_NAME
        private static readonly Dictionary<string, Dictionary<string, string>> blocks = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public static int GetMyName(ref string nodeName)
        {
            nodeName = MyNodeName;
            return OK;
        }

        public static short TypeToIndex(string nodeName, string typeName)
        {
            return IsMyNode(nodeName) && typeName != null && types.TryGetValue(typeName, out short index) ? index : (short)-1;
        }

        public static int AddBlock(string nodeName, string tagName, short blkType)
        {
            lock (blocks)
            {
                int result = Check(nodeName, tagName);
                if (result != OK)
                    return result;
                if (blocks.ContainsKey(tagName))
                    return DuplicateTagname;
                foreach (var type in types)
                {
                    if (type.Value == blkType)
                    {
                        blocks[tagName] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "A_NAME", type.Key } };
                        return OK;
                    }
                }
                return IllegalBlockType;
            }
        }

        public static int DeleteBlock(string nodeName, string tagName, byte autoLink)
        {
            lock (blocks)
            {
                int result = Check(nodeName, tagName);
                if (result == OK && !blocks.Remove(tagName))
                    result = TagNotFound;
                return result;
            }
        }

        /// <summary>A field never written reads as empty text.</summary>
        public static int GetOneAscii(string nodeName, string tagName, string fieldName, ref string value)
        {
            lock (blocks)
            {
                int result = Check(nodeName, tagName, fieldName);
                if (result == OK)
                    value = blocks[tagName].TryGetValue(fieldName, out string stored) ? stored : string.Empty;
                return result;
            }
        }

        public static int SetOneAscii(string nodeName, string tagName, string fieldName, string value, int flags)
        {
            lock (blocks)
            {
                int result = Check(nodeName, tagName, fieldName);
                if (result == OK)
                    blocks[tagName][fieldName] = value ?? string.Empty;
                return result;
            }
        }

        private static bool IsMyNode(string nodeName)
        {
            return string.Equals(nodeName, MyNodeName, StringComparison.OrdinalIgnoreCase);
        }

        private static int Check(string nodeName, string tagName)
        {
            if (!IsMyNode(nodeName))
                return InvalidNodeName;
            return string.IsNullOrWhiteSpace(tagName) ? InvalidTagName : OK;
        }

        private static int Check(string nodeName, string tagName, string fieldName)
        {
            int result = Check(nodeName, tagName);
            if (result == OK && !blocks.ContainsKey(tagName))
                result = TagNotFound;
            if (result == OK && string.IsNullOrWhiteSpace(fieldName))
                result = InvalidFieldName;
            return result;
        }
    }
}
