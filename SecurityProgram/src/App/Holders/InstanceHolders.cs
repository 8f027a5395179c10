using static App.Holders.HolderErrors;

namespace App.Holders
{
    // Call proxies of the live client, one function each under the member names the code calls
    // it by. A proxy whose name or argument types do not make its one target clear stands in here
    // and throws NotSupportedException naming it.
    internal static class InstanceHolder002
    {
        public static dynamic Call(object a0) { throw Hidden("InstanceHolder002.Call"); }
    }

    internal static class InstanceHolder7
    {
        public static dynamic Call(object a0) { throw Hidden("InstanceHolder7.Call"); }
    }

    internal static class InstanceHolder008
    {
        public static dynamic Invoke(ref System.Windows.Point a0) { throw Hidden("InstanceHolder008.Invoke"); }
    }

    internal static class InstanceHolder010
    {
        public static dynamic InvokeStatic(object a0) { throw Hidden("InstanceHolder010.InvokeStatic"); }
    }

    internal static class InstanceHolder025
    {
        public static dynamic Call(object a0) { throw Hidden("InstanceHolder025.Call"); }
    }

    internal static class InstanceHolder26
    {
        public static dynamic Call(object a0) { throw Hidden("InstanceHolder26.Call"); }
    }

    internal static class InstanceHolder35
    {
        public static dynamic Invoke(object a0, object a1, object a2, object a3, object a4, object a5, object a6) { throw Hidden("InstanceHolder35.Invoke"); }
    }

    internal static class InstanceHolder036
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("InstanceHolder036.Invoke"); }
        public static dynamic Call(object a0, object a1, object a2) { throw Hidden("InstanceHolder036.Call"); }
        public static dynamic Run(object a0, object a1, object a2) { throw Hidden("InstanceHolder036.Run"); }
    }

    internal static class InstanceHolder36
    {
        public static dynamic Invoke() { throw Hidden("InstanceHolder36.Invoke"); }
    }

    internal static class InstanceHolder038
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("InstanceHolder038.Invoke"); }
    }

    internal static class InstanceHolder42
    {
        public static dynamic Call(object a0, object a1, object a2) { throw Hidden("InstanceHolder42.Call"); }
    }

    internal static class InstanceHolder043
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("InstanceHolder043.Invoke"); }
    }

    internal static class InstanceHolder46
    {
        public static dynamic Invoke(ref System.Windows.Point a0, object a1) { throw Hidden("InstanceHolder46.Invoke"); }
    }

    internal static class InstanceHolder47
    {
        public static dynamic Invoke() { throw Hidden("InstanceHolder47.Invoke"); }
    }

    internal static class InstanceHolder048
    {
        public static dynamic Invoke(object a0) { throw Hidden("InstanceHolder048.Invoke"); }
    }

    internal static class InstanceHolder51
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("InstanceHolder51.Call"); }
    }

    internal static class InstanceHolder053
    {
        public static dynamic Call(object a0, object a1, object a2) { throw Hidden("InstanceHolder053.Call"); }
    }

    internal static class InstanceHolder54
    {
        public static dynamic Invoke() { throw Hidden("InstanceHolder54.Invoke"); }
    }

    internal static class InstanceHolder056
    {
        public static dynamic Invoke(object a0) { throw Hidden("InstanceHolder056.Invoke"); }
    }

    internal static class InstanceHolder57
    {
        public static dynamic Invoke() { throw Hidden("InstanceHolder57.Invoke"); }
    }

    internal static class InstanceHolder58
    {
        public static dynamic Call() { throw Hidden("InstanceHolder58.Call"); }
        public static dynamic Invoke() { throw Hidden("InstanceHolder58.Invoke"); }
    }

    internal static class InstanceHolder060
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("InstanceHolder060.Invoke"); }
    }

    internal static class InstanceHolder063
    {
        public static dynamic Call(object a0) { throw Hidden("InstanceHolder063.Call"); }
    }

    internal static class InstanceHolder064
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("InstanceHolder064.Call"); }
    }

    internal static class InstanceHolder065
    {
        public static dynamic Invoke() { throw Hidden("InstanceHolder065.Invoke"); }
    }

    internal static class InstanceHolder067
    {
        public static dynamic Invoke(object a0) { throw Hidden("InstanceHolder067.Invoke"); }
    }

    internal static class InstanceHolder071
    {
        public static dynamic Invoke(object a0) { throw Hidden("InstanceHolder071.Invoke"); }
    }

    internal static class InstanceHolder074
    {
        public static dynamic Invoke(object a0) { throw Hidden("InstanceHolder074.Invoke"); }
    }

    internal static class InstanceHolder79
    {
        public static dynamic Call(object a0, object a1, object a2) { throw Hidden("InstanceHolder79.Call"); }
    }

    internal static class InstanceHolder81
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("InstanceHolder81.Call"); }
    }

    internal static class InstanceHolder084
    {
        public static dynamic Get(object a0) { throw Hidden("InstanceHolder084.Get"); }
    }

    internal static class InstanceHolder84
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("InstanceHolder84.Call"); }
    }

    internal static class InstanceHolder89
    {
        public static dynamic Invoke(object a0) { throw Hidden("InstanceHolder89.Invoke"); }
    }

    internal static class InstanceHolder090
    {
        public static dynamic InvokeStatic() { throw Hidden("InstanceHolder090.InvokeStatic"); }
    }

    internal static class InstanceHolder90
    {
        public static dynamic Call(object a0, object a1, object a2, object a3) { throw Hidden("InstanceHolder90.Call"); }
        public static dynamic Invoke(object a0, object a1, object a2, object a3) { throw Hidden("InstanceHolder90.Invoke"); }
    }

    internal static class InstanceHolder92
    {
        public static dynamic Invoke(object a0) { throw Hidden("InstanceHolder92.Invoke"); }
    }

    internal static class InstanceHolder093
    {
        public static dynamic Invoke(object a0) { throw Hidden("InstanceHolder093.Invoke"); }
    }

    internal static class InstanceHolder094
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("InstanceHolder094.Invoke"); }
    }

    internal static class InstanceHolder96
    {
        public static dynamic Apply(object a0) { throw Hidden("InstanceHolder96.Apply"); }
        public static dynamic Invoke(object a0) { throw Hidden("InstanceHolder96.Invoke"); }
    }

    internal static class InstanceHolder099
    {
        public static dynamic Call() { throw Hidden("InstanceHolder099.Call"); }
    }

    internal static class InstanceHolder100
    {
        public static dynamic Invoke() { throw Hidden("InstanceHolder100.Invoke"); }
    }

    internal static class InstanceHolder101
    {
        public static dynamic Invoke() { throw Hidden("InstanceHolder101.Invoke"); }
    }

    internal static class InstanceHolder102
    {
        public static dynamic Invoke(object a0) { throw Hidden("InstanceHolder102.Invoke"); }
    }

    internal static class InstanceHolder103
    {
        public static dynamic Invoke() { throw Hidden("InstanceHolder103.Invoke"); }
    }

    internal static class InstanceHolder110
    {
        public static dynamic Invoke(object a0) { throw Hidden("InstanceHolder110.Invoke"); }
    }

    internal static class InstanceHolder112
    {
        public static dynamic Invoke(ref System.DateTime a0) { throw Hidden("InstanceHolder112.Invoke"); }
    }

    internal static class InstanceHolder125
    {
        public static dynamic Invoke(object a0, object a1, object a2, object a3, object a4, object a5, object a6) { throw Hidden("InstanceHolder125.Invoke"); }
    }

    internal static class InstanceHolder131
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("InstanceHolder131.Invoke"); }
    }

    internal static class InstanceHolder133
    {
        public static dynamic Invoke() { throw Hidden("InstanceHolder133.Invoke"); }
    }

    internal static class InstanceHolder136
    {
        public static dynamic Invoke(ref System.DateTime a0) { throw Hidden("InstanceHolder136.Invoke"); }
    }

    internal static class InstanceHolder137
    {
        public static dynamic Call(object a0, object a1, object a2, object a3) { throw Hidden("InstanceHolder137.Call"); }
    }

    internal static class InstanceHolder143
    {
        public static dynamic Invoke() { throw Hidden("InstanceHolder143.Invoke"); }
    }

    internal static class InstanceHolder144
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("InstanceHolder144.Invoke"); }
    }

    internal static class InstanceHolder0242
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("InstanceHolder0242.Call"); }
    }

    internal static class InstanceHolder0262
    {
        public static dynamic Call(object a0) { throw Hidden("InstanceHolder0262.Call"); }
    }

    internal static class InstanceHolder0272
    {
        public static dynamic Run(object a0, object a1, object a2) { throw Hidden("InstanceHolder0272.Run"); }
    }

    internal static class InstanceHolder0442
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("InstanceHolder0442.Invoke"); }
    }

    internal static class InstanceHolder0472
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("InstanceHolder0472.Invoke"); }
    }

    internal static class InstanceHolder0672
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("InstanceHolder0672.Call"); }
    }

    internal static class InstanceHolder0762
    {
        public static dynamic Invoke(object a0) { throw Hidden("InstanceHolder0762.Invoke"); }
    }

    internal static class InstanceHolder0912
    {
        public static dynamic Call(object a0, object a1, object a2, object a3) { throw Hidden("InstanceHolder0912.Call"); }
    }

    internal static class InstanceHolder1113
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("InstanceHolder1113.Call"); }
    }

    internal static class InstanceHolder1122
    {
        public static dynamic Invoke(object a0, object a1, object a2, object a3) { throw Hidden("InstanceHolder1122.Invoke"); }
    }

    internal static class InstanceHolder1262
    {
        public static dynamic Invoke(object a0, object a1, object a2, object a3, object a4) { throw Hidden("InstanceHolder1262.Invoke"); }
        public static dynamic Apply(object a0, object a1, object a2, object a3, object a4) { throw Hidden("InstanceHolder1262.Apply"); }
    }

    internal static class InstanceHolder1263
    {
        public static dynamic Invoke(object a0) { throw Hidden("InstanceHolder1263.Invoke"); }
    }

    internal static class InstanceHolder1272
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("InstanceHolder1272.Invoke"); }
    }

    internal static class InstanceHolder1282
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("InstanceHolder1282.Invoke"); }
        public static dynamic Apply(object a0, object a1) { throw Hidden("InstanceHolder1282.Apply"); }
    }

    internal static class InstanceHolder1283
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("InstanceHolder1283.Invoke"); }
    }

    internal static class InstanceHolder1292
    {
        public static dynamic Invoke(object a0) { throw Hidden("InstanceHolder1292.Invoke"); }
    }

    internal static class InstanceHolder1313
    {
        public static dynamic Call(object a0, object a1, object a2) { throw Hidden("InstanceHolder1313.Call"); }
    }

    internal static class InstanceHolder1333
    {
        public static dynamic Call(object a0, object a1, object a2, object a3, object a4) { throw Hidden("InstanceHolder1333.Call"); }
        public static dynamic Apply(object a0, object a1, object a2, object a3, object a4) { throw Hidden("InstanceHolder1333.Apply"); }
    }

    internal static class InstanceHolder1342
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("InstanceHolder1342.Invoke"); }
        public static dynamic Run(object a0, object a1, object a2) { throw Hidden("InstanceHolder1342.Run"); }
    }

    internal static class InstanceHolder1362
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("InstanceHolder1362.Invoke"); }
    }

    internal static class InstanceHolder1392
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("InstanceHolder1392.Invoke"); }
    }

    internal static class InstanceHolder1423
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("InstanceHolder1423.Invoke"); }
    }

    internal static class InstanceHolder1463
    {
        public static dynamic Invoke(object a0) { throw Hidden("InstanceHolder1463.Invoke"); }
    }
}
