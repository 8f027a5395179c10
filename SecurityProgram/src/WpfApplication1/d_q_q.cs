using System;

namespace WpfApplication1
{
    /// <summary>
    /// A hidden value under its key (cs_7), from a table the code names nowhere else. Nothing is
    /// decoded: reading it throws NotSupportedException naming table and key.
    /// </summary>
    public static class d_q_q
    {
        public static string cs_7
        {
            get { throw new NotSupportedException("hidden table d_q_q, key cs_7"); }
        }
    }
}
