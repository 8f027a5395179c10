using System.Collections.Generic;

namespace WpfApplication1
{
    /// <summary>
    /// A device's XML configuration as nested dictionaries: each element is reached by its name,
    /// and each child also by its position ("0", "1", ...); ToString gives the element's text.
    /// </summary>
    public class RecursiveDictionary : Dictionary<string, RecursiveDictionary>
    {
        public string Value = "";

        public override string ToString()
        {
            return Value;
        }
    }
}
