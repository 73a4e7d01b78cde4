/*
 * Base for tables filled from a dictionary of named values by a subclass's DeserializeVirt.
 */
using System.Collections.Generic;

namespace DataBaseLib
{
    public abstract class DataBaseTable
    {
        public abstract void DeserializeVirt(Dictionary<string, object> dict);
    }
}
