/*
 * Declares a hidden, sealed managed sink that implements _DConfigOcxEvents, exposes no class
 * interface to COM and holds a cookie starting at zero.
 */
namespace ConfigOcxLib
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// SinkHelper that implements _DConfigOcxEvents
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DConfigOcxEvents_SinkHelper : _DConfigOcxEvents
    {
        public int m_dwCookie;

        internal _DConfigOcxEvents_SinkHelper() {
            m_dwCookie = 0;
        }
    }

}
