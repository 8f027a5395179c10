using System;
using static App.Holders.HolderErrors;

namespace App.Holders
{
    internal static class HolderErrors
    {
        internal static NotSupportedException Hidden(string proxy)
        {
            return new NotSupportedException(proxy + ": the target of this proxy is not readable");
        }
    }

    // Call proxies of the live client, one function each under the member names the code calls
    // it by. A proxy whose name or argument types do not make its one target clear stands in here
    // and throws NotSupportedException naming it.
    internal static class SingletonHolder03
    {
        public static dynamic Apply(object a0, object a1) { throw Hidden("SingletonHolder03.Apply"); }
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SingletonHolder03.Invoke"); }
    }

    internal static class SingletonHolder04
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("SingletonHolder04.Invoke"); }
    }

    internal static class SingletonHolder08
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SingletonHolder08.Invoke"); }
    }

    internal static class SingletonHolder15
    {
        public static dynamic Apply(object a0, object a1) { throw Hidden("SingletonHolder15.Apply"); }
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SingletonHolder15.Invoke"); }
    }

    internal static class SingletonHolder23
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("SingletonHolder23.Invoke"); }
    }

    internal static class SingletonHolder27
    {
        public static dynamic Call(object a0, object a1, object a2, object a3) { throw Hidden("SingletonHolder27.Call"); }
    }

    internal static class SingletonHolder28
    {
        public static dynamic Invoke(object a0) { throw Hidden("SingletonHolder28.Invoke"); }
    }

    internal static class SingletonHolder33
    {
        public static dynamic Invoke(object a0) { throw Hidden("SingletonHolder33.Invoke"); }
        public static dynamic Run(object a0) { throw Hidden("SingletonHolder33.Run"); }
    }

    internal static class SingletonHolder38
    {
        public static dynamic Invoke(ref System.Windows.Size a0) { throw Hidden("SingletonHolder38.Invoke"); }
    }

    internal static class SingletonHolder40
    {
        public static dynamic Invoke(object a0) { throw Hidden("SingletonHolder40.Invoke"); }
        public static dynamic Call(object a0) { throw Hidden("SingletonHolder40.Call"); }
    }

    internal static class SingletonHolder45
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("SingletonHolder45.Call"); }
    }

    internal static class SingletonHolder50
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("SingletonHolder50.Invoke"); }
    }

    internal static class SingletonHolder51
    {
        public static dynamic Call() { throw Hidden("SingletonHolder51.Call"); }
    }

    internal static class SingletonHolder53
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SingletonHolder53.Invoke"); }
    }

    internal static class SingletonHolder58
    {
        public static dynamic Invoke() { throw Hidden("SingletonHolder58.Invoke"); }
    }

    internal static class SingletonHolder62
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SingletonHolder62.Invoke"); }
    }

    internal static class SingletonHolder64
    {
        public static dynamic Invoke(ref System.DateTime a0) { throw Hidden("SingletonHolder64.Invoke"); }
    }

    internal static class SingletonHolder70
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("SingletonHolder70.Invoke"); }
    }

    internal static class SingletonHolder072
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SingletonHolder072.Invoke"); }
    }

    internal static class SingletonHolder75
    {
        public static dynamic Invoke(ref System.DateTime a0) { throw Hidden("SingletonHolder75.Invoke"); }
    }

    internal static class SingletonHolder77
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SingletonHolder77.Invoke"); }
    }

    internal static class SingletonHolder81
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SingletonHolder81.Invoke"); }
    }

    internal static class SingletonHolder082
    {
        public static dynamic Call(object a0) { throw Hidden("SingletonHolder082.Call"); }
        public static dynamic Invoke(object a0) { throw Hidden("SingletonHolder082.Invoke"); }
    }

    internal static class SingletonHolder85
    {
        public static dynamic Call(object a0, object a1, object a2) { throw Hidden("SingletonHolder85.Call"); }
    }

    internal static class SingletonHolder86
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SingletonHolder86.Invoke"); }
    }

    internal static class SingletonHolder91
    {
        public static dynamic Call(object a0) { throw Hidden("SingletonHolder91.Call"); }
    }

    internal static class SingletonHolder98
    {
        public static dynamic Call(object a0, object a1, object a2) { throw Hidden("SingletonHolder98.Call"); }
    }

    internal static class SingletonHolder100
    {
        public static dynamic Invoke(object a0) { throw Hidden("SingletonHolder100.Invoke"); }
    }

    internal static class SingletonHolder103
    {
        public static dynamic Invoke(object a0) { throw Hidden("SingletonHolder103.Invoke"); }
        public static dynamic Call(object a0) { throw Hidden("SingletonHolder103.Call"); }
    }

    internal static class SingletonHolder110
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("SingletonHolder110.Invoke"); }
    }

    internal static class SingletonHolder121
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("SingletonHolder121.Call"); }
    }

    internal static class SingletonHolder123
    {
        public static dynamic Invoke(object a0) { throw Hidden("SingletonHolder123.Invoke"); }
    }

    internal static class SingletonHolder127
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SingletonHolder127.Invoke"); }
        public static dynamic Apply(object a0, object a1) { throw Hidden("SingletonHolder127.Apply"); }
    }

    internal static class SingletonHolder130
    {
        public static dynamic Invoke() { throw Hidden("SingletonHolder130.Invoke"); }
    }

    internal static class SingletonHolder134
    {
        public static dynamic Call(object a0, object a1, object a2, object a3, object a4) { throw Hidden("SingletonHolder134.Call"); }
        public static dynamic Invoke(object a0, object a1, object a2, object a3, object a4) { throw Hidden("SingletonHolder134.Invoke"); }
    }

    internal static class SingletonHolder182
    {
        public static dynamic Invoke() { throw Hidden("SingletonHolder182.Invoke"); }
    }

    internal static class SingletonHolder212
    {
        public static dynamic Invoke(ref System.Windows.Point a0, object a1, object a2) { throw Hidden("SingletonHolder212.Invoke"); }
    }

    internal static class SingletonHolder322
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SingletonHolder322.Invoke"); }
    }

    internal static class SingletonHolder372
    {
        public static dynamic Invoke(object a0) { throw Hidden("SingletonHolder372.Invoke"); }
    }

    internal static class SingletonHolder382
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("SingletonHolder382.Invoke"); }
    }

    internal static class SingletonHolder402
    {
        public static dynamic Invoke(object a0) { throw Hidden("SingletonHolder402.Invoke"); }
    }

    internal static class SingletonHolder432
    {
        public static dynamic Invoke(object a0) { throw Hidden("SingletonHolder432.Invoke"); }
    }

    internal static class SingletonHolder492
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("SingletonHolder492.Call"); }
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SingletonHolder492.Invoke"); }
    }

    internal static class SingletonHolder512
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SingletonHolder512.Invoke"); }
        public static dynamic Apply(object a0, object a1) { throw Hidden("SingletonHolder512.Apply"); }
    }

    internal static class SingletonHolder562
    {
        public static dynamic Call(object a0) { throw Hidden("SingletonHolder562.Call"); }
        public static dynamic Invoke(object a0) { throw Hidden("SingletonHolder562.Invoke"); }
    }

    internal static class SingletonHolder672
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SingletonHolder672.Invoke"); }
    }

    internal static class SingletonHolder682
    {
        public static dynamic Call(object a0) { throw Hidden("SingletonHolder682.Call"); }
    }

    internal static class SingletonHolder782
    {
        public static dynamic Invoke(object a0) { throw Hidden("SingletonHolder782.Invoke"); }
    }

    internal static class SingletonHolder792
    {
        public static dynamic Invoke(object a0) { throw Hidden("SingletonHolder792.Invoke"); }
    }

    internal static class SingletonHolder862
    {
        public static dynamic Invoke(object a0) { throw Hidden("SingletonHolder862.Invoke"); }
    }

    internal static class SingletonHolder902
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("SingletonHolder902.Call"); }
    }

    internal static class SingletonHolder932
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SingletonHolder932.Invoke"); }
    }

    internal static class SingletonHolder1010
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("SingletonHolder1010.Invoke"); }
    }

    internal static class SingletonHolder1210
    {
        public static dynamic Invoke() { throw Hidden("SingletonHolder1210.Invoke"); }
    }
}
