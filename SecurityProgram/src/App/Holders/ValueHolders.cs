using static App.Holders.HolderErrors;

namespace App.Holders
{
    // Call proxies of the live client, one function each under the member names the code calls
    // it by. A proxy whose name or argument types do not make its one target clear stands in here
    // and throws NotSupportedException naming it.
    internal static class DualHolder062
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("DualHolder062.Invoke"); }
        public static dynamic Call(object a0, object a1, object a2) { throw Hidden("DualHolder062.Call"); }
    }

    internal static class SharedHolder002
    {
        public static dynamic Apply(object a0, object a1) { throw Hidden("SharedHolder002.Apply"); }
    }

    internal static class SharedHolder008
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SharedHolder008.Invoke"); }
        public static dynamic Apply(object a0, object a1) { throw Hidden("SharedHolder008.Apply"); }
    }

    internal static class SharedHolder018
    {
        public static dynamic Call(object a0, object a1, object a2, object a3, object a4) { throw Hidden("SharedHolder018.Call"); }
    }

    internal static class SharedHolder025
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SharedHolder025.Invoke"); }
    }

    internal static class SharedHolder030
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SharedHolder030.Invoke"); }
    }

    internal static class SharedHolder039
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SharedHolder039.Invoke"); }
    }

    internal static class SharedHolder041
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SharedHolder041.Invoke"); }
    }

    internal static class SharedHolder048
    {
        public static dynamic Call(object a0) { throw Hidden("SharedHolder048.Call"); }
        public static dynamic Invoke(object a0) { throw Hidden("SharedHolder048.Invoke"); }
    }

    internal static class SharedHolder052
    {
        public static dynamic Call(object a0, object a1, object a2, object a3) { throw Hidden("SharedHolder052.Call"); }
        public static dynamic Invoke(object a0, object a1, object a2, object a3) { throw Hidden("SharedHolder052.Invoke"); }
        public static dynamic Apply(object a0, object a1, object a2, object a3) { throw Hidden("SharedHolder052.Apply"); }
    }

    internal static class SharedHolder055
    {
        public static dynamic Call(object a0, object a1, object a2) { throw Hidden("SharedHolder055.Call"); }
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("SharedHolder055.Invoke"); }
    }

    internal static class SharedHolder063
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("SharedHolder063.Call"); }
    }

    internal static class SharedHolder077
    {
        public static dynamic Call(object a0, object a1, object a2, object a3, object a4, object a5, object a6, object a7) { throw Hidden("SharedHolder077.Call"); }
    }

    internal static class SharedHolder079
    {
        public static dynamic Invoke(object a0) { throw Hidden("SharedHolder079.Invoke"); }
    }

    internal static class SharedHolder088
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SharedHolder088.Invoke"); }
    }

    internal static class SharedHolder096
    {
        public static dynamic Call(object a0) { throw Hidden("SharedHolder096.Call"); }
    }

    internal static class SharedHolder102
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SharedHolder102.Invoke"); }
    }

    internal static class SharedHolder106
    {
        public static dynamic Invoke(object a0) { throw Hidden("SharedHolder106.Invoke"); }
    }

    internal static class SharedHolder115
    {
        public static dynamic Invoke(object a0) { throw Hidden("SharedHolder115.Invoke"); }
    }

    internal static class SharedHolder118
    {
        public static dynamic Apply(object a0, object a1) { throw Hidden("SharedHolder118.Apply"); }
    }

    internal static class SharedHolder135
    {
        public static dynamic Invoke(object a0) { throw Hidden("SharedHolder135.Invoke"); }
    }

    internal static class SharedHolder147
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("SharedHolder147.Call"); }
        public static dynamic Invoke(object a0, object a1) { throw Hidden("SharedHolder147.Invoke"); }
    }

    internal static class ValueHolder022
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("ValueHolder022.Call"); }
    }

    internal static class ValueHolder026
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("ValueHolder026.Invoke"); }
    }

    internal static class ValueHolder028
    {
        public static dynamic Invoke() { throw Hidden("ValueHolder028.Invoke"); }
    }

    internal static class ValueHolder029
    {
        public static dynamic Call(object a0, object a1, object a2) { throw Hidden("ValueHolder029.Call"); }
    }

    internal static class ValueHolder031
    {
        public static dynamic Apply(object a0, object a1) { throw Hidden("ValueHolder031.Apply"); }
    }

    internal static class ValueHolder039
    {
        public static dynamic Invoke(object a0) { throw Hidden("ValueHolder039.Invoke"); }
    }

    internal static class ValueHolder041
    {
        public static dynamic Call(object a0, object a1, object a2) { throw Hidden("ValueHolder041.Call"); }
    }

    internal static class ValueHolder046
    {
        public static dynamic Apply(object a0, object a1) { throw Hidden("ValueHolder046.Apply"); }
        public static dynamic Invoke(object a0, object a1) { throw Hidden("ValueHolder046.Invoke"); }
    }

    internal static class ValueHolder050
    {
        public static dynamic Call() { throw Hidden("ValueHolder050.Call"); }
    }

    internal static class ValueHolder052
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("ValueHolder052.Call"); }
    }

    internal static class ValueHolder054
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("ValueHolder054.Invoke"); }
        public static dynamic Call(object a0, object a1) { throw Hidden("ValueHolder054.Call"); }
        public static dynamic InvokeStatic(object a0, object a1) { throw Hidden("ValueHolder054.InvokeStatic"); }
    }

    internal static class ValueHolder060
    {
        public static dynamic Apply(object a0, object a1) { throw Hidden("ValueHolder060.Apply"); }
    }

    internal static class ValueHolder067
    {
        public static dynamic Invoke(object a0) { throw Hidden("ValueHolder067.Invoke"); }
    }

    internal static class ValueHolder087
    {
        public static dynamic Invoke(ref System.DateTime a0) { throw Hidden("ValueHolder087.Invoke"); }
    }

    internal static class ValueHolder092
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("ValueHolder092.Invoke"); }
    }

    internal static class ValueHolder093
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("ValueHolder093.Invoke"); }
    }

    internal static class ValueHolder099
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("ValueHolder099.Invoke"); }
    }

    internal static class ValueHolder101
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("ValueHolder101.Invoke"); }
    }

    internal static class ValueHolder102
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("ValueHolder102.Call"); }
    }

    internal static class ValueHolder108
    {
        public static dynamic Call() { throw Hidden("ValueHolder108.Call"); }
    }

    internal static class ValueHolder115
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("ValueHolder115.Invoke"); }
    }

    internal static class ValueHolder125
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("ValueHolder125.Invoke"); }
    }

    internal static class ValueHolder126
    {
        public static dynamic Apply(object a0, object a1) { throw Hidden("ValueHolder126.Apply"); }
    }

    internal static class ValueHolder134
    {
        public static dynamic Invoke(object a0, object a1, object a2, object a3) { throw Hidden("ValueHolder134.Invoke"); }
    }

    internal static class ValueHolder135
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("ValueHolder135.Call"); }
    }

    internal static class ValueHolder138
    {
        public static dynamic Invoke(object a0) { throw Hidden("ValueHolder138.Invoke"); }
    }

    internal static class ValueHolder141
    {
        public static dynamic Call() { throw Hidden("ValueHolder141.Call"); }
    }

    internal static class ValueHolder143
    {
        public static dynamic Call(object a0) { throw Hidden("ValueHolder143.Call"); }
    }

    internal static class ValueHolder144
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("ValueHolder144.Invoke"); }
    }

    internal static class ValueHolder146
    {
        public static dynamic Call(object a0) { throw Hidden("ValueHolder146.Call"); }
    }
}
