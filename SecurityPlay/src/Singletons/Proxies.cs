using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using WpfApplication1;

namespace Singletons
{
    // Call proxies of the playback client's obfuscated files (006). Each class is one function reached
    // under several member names. A proxy whose one .NET target is clear from its name and argument
    // types calls that target; one whose target cannot be read is a stand-in that throws
    // NotSupportedException naming it.

    internal static class HiddenTarget
    {
        public static NotSupportedException Of(string proxy)
        {
            return new NotSupportedException("Proxy " + proxy + ": its target is hidden");
        }
    }

    internal static class AmberAnchor
    {
        public static object Execute(TextBox p0) { throw HiddenTarget.Of("AmberAnchor"); }
    }

    internal static class ApplyTextSource
    {
        public static string Invoke() { throw HiddenTarget.Of("ApplyTextSource"); }
    }

    internal static class ArchiveIndexSetter
    {
        public static void Call<T>(ref T p0, object p1) { throw HiddenTarget.Of("ArchiveIndexSetter"); }
    }

    internal static class Beacon
    {
        public static int Call(object p0) { throw HiddenTarget.Of("Beacon"); }
        public static int Invoke(object p0) { throw HiddenTarget.Of("Beacon"); }
    }

    internal static class BirchSlot
    {
        public static void Invoke(Window p0, bool p1) { throw HiddenTarget.Of("BirchSlot"); }
    }

    internal static class CedarFlag
    {
        public static void Invoke(Window p0, bool p1) { throw HiddenTarget.Of("CedarFlag"); }
    }

    internal static class CedarSentinel
    {
        public static int Call(ChannelInfoContainer p0, int p1) { throw HiddenTarget.Of("CedarSentinel"); }
    }

    internal static class ChannelFlagSelector
    {
        public static string Invoke(ChannelInfoContainer p0) { throw HiddenTarget.Of("ChannelFlagSelector"); }
    }

    internal static class ChannelIndexSelector
    {
        public static string Invoke(ChannelInfoContainer p0) { throw HiddenTarget.Of("ChannelIndexSelector"); }
    }

    internal static class ChannelLabelReader
    {
        public static string Invoke(ChannelInfoContainer p0) { throw HiddenTarget.Of("ChannelLabelReader"); }
    }

    internal static class ChannelOwnerSetter
    {
        public static void Invoke(ChannelInfoContainer p0, string p1) { throw HiddenTarget.Of("ChannelOwnerSetter"); }
    }

    internal static class ChannelPathResolver
    {
        public static object Invoke(MimeMex.Device_info p0, int p1) { throw HiddenTarget.Of("ChannelPathResolver"); }
    }

    internal static class ChannelStateSelector
    {
        public static object Invoke(ChannelInfoContainer p0) { throw HiddenTarget.Of("ChannelStateSelector"); }
    }

    internal static class ControlHelper
    {
        public static object Execute(object p0) { throw HiddenTarget.Of("ControlHelper"); }
    }

    internal static class CoordRelay
    {
        public static void Invoke(ref Point p0, object p1) { throw HiddenTarget.Of("CoordRelay"); }
    }

    internal static class DuneToken
    {
        public static void Invoke(TextBlock p0, object p1) { throw HiddenTarget.Of("DuneToken"); }
    }

    internal static class EmberBeacon
    {
        public static void Invoke(Grid p0, object p1) { throw HiddenTarget.Of("EmberBeacon"); }
    }

    internal static class EmberMarker
    {
        public static void Invoke(Window p0, double p1) { throw HiddenTarget.Of("EmberMarker"); }
    }

    internal static class ExtentProbe
    {
        public static object Apply(Canvas p0) { throw HiddenTarget.Of("ExtentProbe"); }
    }

    internal static class FlintAnchor
    {
        public static void Invoke(Grid p0, object p1) { throw HiddenTarget.Of("FlintAnchor"); }
    }

    internal static class FlintMarker
    {
        public static void Invoke<T>(ref T p0, object p1) { throw HiddenTarget.Of("FlintMarker"); }
    }

    internal static class FlintSentinel
    {
        public static void Invoke(ChannelInfoContainer p0, string p1) { throw HiddenTarget.Of("FlintSentinel"); }
    }

    internal static class FontSizeSetter
    {
        public static void Apply(Rectangle p0, double p1) { throw HiddenTarget.Of("FontSizeSetter"); }
        public static void Invoke(object p0, object p1) { throw HiddenTarget.Of("FontSizeSetter"); }
    }

    internal static class GraniteBeacon
    {
        public static int Invoke(ChannelInfoContainer p0, int p1) { throw HiddenTarget.Of("GraniteBeacon"); }
    }

    internal static class GraniteSlot
    {
        public static void Invoke(TreeViewItem p0, bool p1) { throw HiddenTarget.Of("GraniteSlot"); }
    }

    internal static class GridSizeReader
    {
        public static double Invoke(Grid p0) { throw HiddenTarget.Of("GridSizeReader"); }
    }

    internal static class HeaderTextSource
    {
        public static string Invoke() { throw HiddenTarget.Of("HeaderTextSource"); }
    }

    internal static class Hollow
    {
        public static void Call(MainWindow p0, object p1, object p2) { throw HiddenTarget.Of("Hollow"); }
    }

    internal static class IrisSlot
    {
        public static string Invoke() { throw HiddenTarget.Of("IrisSlot"); }
    }

    internal static class JuniperMarker
    {
        public static void Invoke(object p0, object p1) { throw HiddenTarget.Of("JuniperMarker"); }
    }

    internal static class JuniperSlot
    {
        public static void Execute(ChannelSwapInfo p0, ChannelPathInfo p1) { throw HiddenTarget.Of("JuniperSlot"); }
    }

    internal static class KestrelBeacon
    {
        public static string[][] Execute(MimeMex.Device_info p0, object p1) { throw HiddenTarget.Of("KestrelBeacon"); }
        public static string[][] Invoke(MimeMex.Device_info p0, int p1) { throw HiddenTarget.Of("KestrelBeacon"); }
    }

    internal static class Lantern
    {
        public static void Invoke(ChannelPathInfo p0, string p1) { throw HiddenTarget.Of("Lantern"); }
    }

    internal static class LumenAnchor
    {
        public static void Invoke(ref Rect p0, double p1) { throw HiddenTarget.Of("LumenAnchor"); }
    }

    internal static class MouseActionReader
    {
        public static object Invoke(MouseEventArgs p0) { throw HiddenTarget.Of("MouseActionReader"); }
    }

    internal static class NimbusBeacon
    {
        public static void Invoke(ChannelInfoContainer p0, int p1) { throw HiddenTarget.Of("NimbusBeacon"); }
    }

    internal static class NimbusToken
    {
        public static void Invoke(MainWindow p0, object p1, MouseButtonEventArgs p2) { throw HiddenTarget.Of("NimbusToken"); }
    }

    internal static class OkTextSource
    {
        public static string Invoke() { throw HiddenTarget.Of("OkTextSource"); }
    }

    internal static class Onyx
    {
        public static string Invoke() { throw HiddenTarget.Of("Onyx"); }
    }

    internal static class OnyxMarker
    {
        public static object Call(object p0, object p1, object p2, object p3) { throw HiddenTarget.Of("OnyxMarker"); }
        public static string Invoke(string p0, string p1, object p2, object p3) { throw HiddenTarget.Of("OnyxMarker"); }
        public static string Run(string p0, object p1, string p2, object p3) { throw HiddenTarget.Of("OnyxMarker"); }
    }

    internal static class OnyxSentinel
    {
        public static Point Apply(Grid p0, Point p1) { throw HiddenTarget.Of("OnyxSentinel"); }
    }

    internal static class ParaLoader
    {
        public static string[] Invoke(MainWindow p0, object p1, object p2, paraContainer p3) { throw HiddenTarget.Of("ParaLoader"); }
    }

    internal static class PathIndexSetter
    {
        public static void Invoke(ChannelPathInfo p0, int p1) { throw HiddenTarget.Of("PathIndexSetter"); }
    }

    internal static class PathValueSetter
    {
        public static void Invoke(ChannelPathInfo p0, string p1) { throw HiddenTarget.Of("PathValueSetter"); }
    }

    internal static class Pillar
    {
        public static void Invoke(object p0, TreeViewItem p1) { throw HiddenTarget.Of("Pillar"); }
    }

    internal static class PineAnchor
    {
        public static void Invoke(paraContainer p0, int p1) { throw HiddenTarget.Of("PineAnchor"); }
    }

    internal static class PointRelay
    {
        public static void Invoke(ref Point p0, object p1, object p2) { throw HiddenTarget.Of("PointRelay"); }
    }

    internal static class Quarry
    {
        public static string Invoke() { throw HiddenTarget.Of("Quarry"); }
    }

    internal static class QuartzAnchor
    {
        public static string Call() { throw HiddenTarget.Of("QuartzAnchor"); }
    }

    internal static class QuartzBeacon
    {
        public static void Call(MainWindow p0, object p1, object p2) { throw HiddenTarget.Of("QuartzBeacon"); }
    }

    internal static class QuartzSentinel
    {
        public static void Run(MainWindow p0, object p1, object p2) { throw HiddenTarget.Of("QuartzSentinel"); }
    }

    internal static class RavenToken
    {
        public static object Call(object p0) { throw HiddenTarget.Of("RavenToken"); }
    }

    internal static class ResetHandler
    {
        public static void Call(MainWindow p0, object p1, object p2) { throw HiddenTarget.Of("ResetHandler"); }
    }

    internal static class RowDataWriter
    {
        public static void Invoke<T>(ref T p0, string p1) { throw HiddenTarget.Of("RowDataWriter"); }
    }

    internal static class SableBeacon
    {
        public static void Call(MainWindow p0, object p1, object p2) { throw HiddenTarget.Of("SableBeacon"); }
    }

    internal static class SableSlot
    {
        public static void Invoke(object p0, bool p1) { throw HiddenTarget.Of("SableSlot"); }
    }

    internal static class SableToken
    {
        public static void Invoke(Grid p0, double p1) { throw HiddenTarget.Of("SableToken"); }
    }

    internal static class SenderWindowGetter
    {
        public static object Invoke(Window p0) { throw HiddenTarget.Of("SenderWindowGetter"); }
    }

    internal static class SingletonHolder0022
    {
        public static void Invoke(MainWindow p0, TreeViewItem p1, string p2, object p3, bool p4) { throw HiddenTarget.Of("SingletonHolder0022"); }
    }

    internal static class SingletonHolder004
    {
        public static string Call(int p0) { throw HiddenTarget.Of("SingletonHolder004"); }
        public static object Invoke(int p0) { throw HiddenTarget.Of("SingletonHolder004"); }
    }

    internal static class SingletonHolder0052
    {
        public static string Invoke(TreeViewItem p0) { throw HiddenTarget.Of("SingletonHolder0052"); }
    }

    internal static class SingletonHolder0092
    {
        public static bool Invoke(string p0, object p1) { throw HiddenTarget.Of("SingletonHolder0092"); }
    }

    internal static class SingletonHolder01
    {
        public static bool Apply(MainWindow p0) { throw HiddenTarget.Of("SingletonHolder01"); }
        public static bool Call(MainWindow p0) { throw HiddenTarget.Of("SingletonHolder01"); }
        public static bool Invoke(MainWindow p0) { throw HiddenTarget.Of("SingletonHolder01"); }
    }

    internal static class SingletonHolder011
    {
        public static void Invoke(ChannelInfoContainer p0, string p1) { throw HiddenTarget.Of("SingletonHolder011"); }
    }

    internal static class SingletonHolder0122
    {
        public static bool Invoke(object p0, string p1) { throw HiddenTarget.Of("SingletonHolder0122"); }
    }

    internal static class SingletonHolder013
    {
        public static void Invoke(Window p0) { throw HiddenTarget.Of("SingletonHolder013"); }
    }

    internal static class SingletonHolder0142
    {
        public static int Invoke(AxViewOCXLib.AxViewOCX p0, int p1) { throw HiddenTarget.Of("SingletonHolder0142"); }
    }

    internal static class SingletonHolder017
    {
        public static Size Invoke(SizeChangedEventArgs p0) { throw HiddenTarget.Of("SingletonHolder017"); }
    }

    internal static class SingletonHolder018
    {
        public static double Call(ref Point p0) { throw HiddenTarget.Of("SingletonHolder018"); }
        public static double Invoke(ref Point p0) { throw HiddenTarget.Of("SingletonHolder018"); }
    }

    internal static class SingletonHolder0192
    {
        public static void Invoke(Grid p0, double p1) { throw HiddenTarget.Of("SingletonHolder0192"); }
    }

    internal static class SingletonHolder02
    {
        public static void Invoke(ref Point p0, object p1) { throw HiddenTarget.Of("SingletonHolder02"); }
    }

    internal static class SingletonHolder021
    {
        public static object Invoke(object p0, object p1, object p2) { throw HiddenTarget.Of("SingletonHolder021"); }
        public static object Run(object p0, int p1, object p2) { throw HiddenTarget.Of("SingletonHolder021"); }
    }

    internal static class SingletonHolder0282
    {
        public static string Invoke() { throw HiddenTarget.Of("SingletonHolder0282"); }
    }

    internal static class SingletonHolder0292
    {
        public static object Call() { throw HiddenTarget.Of("SingletonHolder0292"); }
    }

    internal static class SingletonHolder033
    {
        public static string Invoke() { throw HiddenTarget.Of("SingletonHolder033"); }
    }

    internal static class SingletonHolder034
    {
        public static object Invoke(TreeView p0) { throw HiddenTarget.Of("SingletonHolder034"); }
    }

    internal static class SingletonHolder0342
    {
        public static void Apply(object p0, double p1) { throw HiddenTarget.Of("SingletonHolder0342"); }
        public static void Invoke(object p0, double p1) { throw HiddenTarget.Of("SingletonHolder0342"); }
    }

    internal static class SingletonHolder035
    {
        public static void Invoke(Window p0, bool p1) { throw HiddenTarget.Of("SingletonHolder035"); }
    }

    internal static class SingletonHolder0372
    {
        public static object Invoke(TreeView p0) { throw HiddenTarget.Of("SingletonHolder0372"); }
    }

    internal static class SingletonHolder039
    {
        public static void Call<T>(ref T p0, string p1) { throw HiddenTarget.Of("SingletonHolder039"); }
    }

    internal static class SingletonHolder0392
    {
        public static object Invoke(AxViewOCXLib.AxViewOCX p0, int p1) { throw HiddenTarget.Of("SingletonHolder0392"); }
    }

    internal static class SingletonHolder042
    {
        public static string Invoke() { throw HiddenTarget.Of("SingletonHolder042"); }
    }

    internal static class SingletonHolder0422
    {
        public static string Invoke() { throw HiddenTarget.Of("SingletonHolder0422"); }
    }

    internal static class SingletonHolder044
    {
        public static void Invoke(object p0, string p1) { throw HiddenTarget.Of("SingletonHolder044"); }
    }

    internal static class SingletonHolder0442
    {
        public static void Invoke(Rectangle p0, object p1) { throw HiddenTarget.Of("SingletonHolder0442"); }
    }

    internal static class SingletonHolder0452
    {
        public static string Invoke() { throw HiddenTarget.Of("SingletonHolder0452"); }
    }

    internal static class SingletonHolder0472
    {
        public static object Invoke() { throw HiddenTarget.Of("SingletonHolder0472"); }
    }

    internal static class SingletonHolder048
    {
        public static object Call(ref Rect p0) { throw HiddenTarget.Of("SingletonHolder048"); }
    }

    internal static class SingletonHolder0482
    {
        public static Point Call(ref Rect p0) { throw HiddenTarget.Of("SingletonHolder0482"); }
    }

    internal static class SingletonHolder0492
    {
        public static void Invoke(Window p0, bool p1) { throw HiddenTarget.Of("SingletonHolder0492"); }
    }

    internal static class SingletonHolder05
    {
        public static void Call(MainWindow p0, object p1, object p2) { throw HiddenTarget.Of("SingletonHolder05"); }
        public static void Invoke(MainWindow p0, object p1, object p2) { throw HiddenTarget.Of("SingletonHolder05"); }
    }

    internal static class SingletonHolder0502
    {
        public static void Invoke(Grid p0, double p1) { throw HiddenTarget.Of("SingletonHolder0502"); }
    }

    internal static class SingletonHolder053
    {
        public static string Invoke() { throw HiddenTarget.Of("SingletonHolder053"); }
    }

    internal static class SingletonHolder057
    {
        public static void Invoke(Rectangle p0, object p1) { throw HiddenTarget.Of("SingletonHolder057"); }
    }

    internal static class SingletonHolder0572
    {
        public static void Invoke(TreeViewItem p0, MouseButtonEventHandler p1) { throw HiddenTarget.Of("SingletonHolder0572"); }
    }

    internal static class SingletonHolder06
    {
        public static object Call(object p0) { throw HiddenTarget.Of("SingletonHolder06"); }
    }

    internal static class SingletonHolder070
    {
        public static void Invoke(ChannelPathInfo p0, string p1) { throw HiddenTarget.Of("SingletonHolder070"); }
    }

    internal static class SingletonHolder0712
    {
        public static void Invoke(ChannelInfoContainer p0, string p1) { throw HiddenTarget.Of("SingletonHolder0712"); }
    }

    internal static class SingletonHolder0722
    {
        public static object Invoke(object p0, object p1) { throw HiddenTarget.Of("SingletonHolder0722"); }
    }

    internal static class SingletonHolder074
    {
        public static string Invoke() { throw HiddenTarget.Of("SingletonHolder074"); }
    }

    internal static class SingletonHolder0752
    {
        public static void Invoke(AxViewOCXLib.AxViewOCX p0, int p1, string p2, string p3, int p4, string p5, string p6) { throw HiddenTarget.Of("SingletonHolder0752"); }
        public static void Call(AxViewOCXLib.AxViewOCX p0, int p1, object p2, object p3, object p4, object p5, object p6) { throw HiddenTarget.Of("SingletonHolder0752"); }
    }

    internal static class SingletonHolder0792
    {
        public static object Call(MainWindow p0, int p1, int p2) { throw HiddenTarget.Of("SingletonHolder0792"); }
    }

    internal static class SingletonHolder08
    {
        public static int Invoke(object p0, object p1) { throw HiddenTarget.Of("SingletonHolder08"); }
    }

    internal static class SingletonHolder080
    {
        public static bool Execute(AxViewOCXLib.AxViewOCX p0) { throw HiddenTarget.Of("SingletonHolder080"); }
    }

    internal static class SingletonHolder081
    {
        public static double Call(ref Size p0) { throw HiddenTarget.Of("SingletonHolder081"); }
    }

    internal static class SingletonHolder082
    {
        public static object Invoke(Grid p0) { throw HiddenTarget.Of("SingletonHolder082"); }
    }

    internal static class SingletonHolder0832
    {
        public static int Call(object p0) { throw HiddenTarget.Of("SingletonHolder0832"); }
    }

    internal static class SingletonHolder09
    {
        public static void Call(TextBlock p0, object p1) { throw HiddenTarget.Of("SingletonHolder09"); }
    }

    internal static class SingletonHolder0912
    {
        public static object Call(int p0) { throw HiddenTarget.Of("SingletonHolder0912"); }
    }

    internal static class SingletonHolder093
    {
        public static void Invoke(AxViewOCXLib.AxViewOCX p0, int p1, int p2) { throw HiddenTarget.Of("SingletonHolder093"); }
    }

    internal static class SingletonHolder0942
    {
        public static void Invoke(MainWindow p0, int p1) { throw HiddenTarget.Of("SingletonHolder0942"); }
    }

    internal static class SingletonHolder098
    {
        public static int Execute(AxViewOCXLib.AxViewOCX p0, int p1) { throw HiddenTarget.Of("SingletonHolder098"); }
        public static void Invoke(AxViewOCXLib.AxViewOCX p0, int p1) { throw HiddenTarget.Of("SingletonHolder098"); }
    }

    internal static class SingletonHolder1003
    {
        public static string Invoke() { throw HiddenTarget.Of("SingletonHolder1003"); }
    }

    internal static class SingletonHolder1042
    {
        public static object Invoke() { throw HiddenTarget.Of("SingletonHolder1042"); }
    }

    internal static class SingletonHolder1053
    {
        public static string Invoke(MimeMex.Device_info p0, object p1, object p2, string p3, object p4) { throw HiddenTarget.Of("SingletonHolder1053"); }
    }

    internal static class SingletonHolder106
    {
        public static object Invoke(Grid p0) { throw HiddenTarget.Of("SingletonHolder106"); }
    }

    internal static class SingletonHolder1062
    {
        public static void Invoke(TextBlock p0, object p1) { throw HiddenTarget.Of("SingletonHolder1062"); }
    }

    internal static class SingletonHolder1082
    {
        public static object Call() { throw HiddenTarget.Of("SingletonHolder1082"); }
    }

    internal static class SingletonHolder1092
    {
        public static object Invoke(Slider p0) { throw HiddenTarget.Of("SingletonHolder1092"); }
    }

    internal static class SingletonHolder1102
    {
        public static void Call<T>(ref T p0, string p1) { throw HiddenTarget.Of("SingletonHolder1102"); }
    }

    internal static class SingletonHolder1103
    {
        public static object Invoke(Grid p0) { throw HiddenTarget.Of("SingletonHolder1103"); }
    }

    internal static class SingletonHolder1112
    {
        public static Exception Invoke() { throw HiddenTarget.Of("SingletonHolder1112"); }
    }

    internal static class SingletonHolder1122
    {
        public static void Invoke(AxViewOCXLib.AxViewOCX p0, object p1) { throw HiddenTarget.Of("SingletonHolder1122"); }
    }

    internal static class SingletonHolder1132
    {
        public static int Invoke(object p0) { throw HiddenTarget.Of("SingletonHolder1132"); }
    }

    internal static class SingletonHolder1133
    {
        public static void Invoke(Grid p0, double p1) { throw HiddenTarget.Of("SingletonHolder1133"); }
    }

    internal static class SingletonHolder114
    {
        public static object Invoke(TreeViewItem p0) { throw HiddenTarget.Of("SingletonHolder114"); }
    }

    internal static class SingletonHolder1153
    {
        public static void Invoke(object p0, object p1) { throw HiddenTarget.Of("SingletonHolder1153"); }
    }

    internal static class SingletonHolder1163
    {
        public static void Call(MainWindow p0, object p1, object p2) { throw HiddenTarget.Of("SingletonHolder1163"); }
        public static void Invoke(MainWindow p0, object p1, object p2) { throw HiddenTarget.Of("SingletonHolder1163"); }
    }

    internal static class SingletonHolder118
    {
        public static void Invoke(MainWindow p0, int p1, object p2) { throw HiddenTarget.Of("SingletonHolder118"); }
    }

    internal static class SingletonHolder1182
    {
        public static void Invoke(Window p0) { throw HiddenTarget.Of("SingletonHolder1182"); }
    }

    internal static class SingletonHolder1203
    {
        public static object Call(ref Rect p0) { throw HiddenTarget.Of("SingletonHolder1203"); }
    }

    internal static class SingletonHolder1232
    {
        public static void Invoke(TreeViewItem p0, string p1) { throw HiddenTarget.Of("SingletonHolder1232"); }
    }

    internal static class SingletonHolder1243
    {
        public static bool Invoke(Window p0) { throw HiddenTarget.Of("SingletonHolder1243"); }
    }

    internal static class SingletonHolder1252
    {
        public static void Invoke(ref Rect p0, Point p1) { throw HiddenTarget.Of("SingletonHolder1252"); }
    }

    internal static class SingletonHolder1273
    {
        public static Exception Call(object p0) { throw HiddenTarget.Of("SingletonHolder1273"); }
    }

    internal static class SingletonHolder129
    {
        public static void Call(TextBlock p0, object p1) { throw HiddenTarget.Of("SingletonHolder129"); }
    }

    internal static class SingletonHolder1292
    {
        public static string Invoke(TextBlock p0) { throw HiddenTarget.Of("SingletonHolder1292"); }
    }

    internal static class SingletonHolder131
    {
        public static object Invoke(TreeViewItem p0) { throw HiddenTarget.Of("SingletonHolder131"); }
    }

    internal static class SingletonHolder1312
    {
        public static object Invoke() { throw HiddenTarget.Of("SingletonHolder1312"); }
    }

    internal static class SingletonHolder1343
    {
        public static int Invoke(object p0) { throw HiddenTarget.Of("SingletonHolder1343"); }
    }

    internal static class SingletonHolder136
    {
        public static void Invoke(ChannelInfoContainer p0, string p1) { throw HiddenTarget.Of("SingletonHolder136"); }
    }

    internal static class SingletonHolder1372
    {
        public static void Invoke(Window p0, object p1) { throw HiddenTarget.Of("SingletonHolder1372"); }
    }

    internal static class SingletonHolder1383
    {
        public static string Invoke() { throw HiddenTarget.Of("SingletonHolder1383"); }
    }

    internal static class SingletonHolder1393
    {
        public static object Call(object p0) { throw HiddenTarget.Of("SingletonHolder1393"); }
    }

    internal static class SingletonHolder140
    {
        public static void Apply(TextBox p0, object p1) { throw HiddenTarget.Of("SingletonHolder140"); }
        public static void Execute(TextBox p0, object p1) { throw HiddenTarget.Of("SingletonHolder140"); }
    }

    internal static class SingletonHolder142
    {
        public static object Call(object p0, object p1) { throw HiddenTarget.Of("SingletonHolder142"); }
        public static string Invoke(string p0, object p1) { throw HiddenTarget.Of("SingletonHolder142"); }
    }

    internal static class SingletonHolder144
    {
        public static object Call(ChannelSwapInfo p0) { throw HiddenTarget.Of("SingletonHolder144"); }
    }

    internal static class SingletonHolder145
    {
        public static void Invoke(TextBlock p0, object p1) { throw HiddenTarget.Of("SingletonHolder145"); }
    }

    internal static class SingletonHolder1452
    {
        public static void Invoke<T>(ref T p0, string p1) { throw HiddenTarget.Of("SingletonHolder1452"); }
    }

    internal static class SingletonHolder146
    {
        public static void Invoke(ref Rect p0, double p1) { throw HiddenTarget.Of("SingletonHolder146"); }
    }

    internal static class SingletonHolder15
    {
        public static string[][] Invoke(object p0, MouseButtonEventHandler p1) { throw HiddenTarget.Of("SingletonHolder15"); }
    }

    internal static class SingletonHolder21
    {
        public static void Call(MainWindow p0, object p1, object p2) { throw HiddenTarget.Of("SingletonHolder21"); }
    }

    internal static class SingletonHolder23
    {
        public static void Invoke(object p0, int p1, object p2) { throw HiddenTarget.Of("SingletonHolder23"); }
    }

    internal static class SingletonHolder31
    {
        public static void Invoke(AxViewOCXLib.AxViewOCX p0, int p1) { throw HiddenTarget.Of("SingletonHolder31"); }
    }

    internal static class SingletonHolder36
    {
        public static object Call() { throw HiddenTarget.Of("SingletonHolder36"); }
        public static object Invoke() { throw HiddenTarget.Of("SingletonHolder36"); }
    }

    internal static class SingletonHolder46
    {
        public static void Invoke(ChannelInfoContainer p0, string p1) { throw HiddenTarget.Of("SingletonHolder46"); }
    }

    internal static class SingletonHolder50
    {
        public static object Call(object p0, int p1) { throw HiddenTarget.Of("SingletonHolder50"); }
    }

    internal static class SingletonHolder51
    {
        public static void Apply(object p0, bool p1) { throw HiddenTarget.Of("SingletonHolder51"); }
    }

    internal static class SingletonHolder52
    {
        public static int Invoke(AxViewOCXLib.AxViewOCX p0, int p1, int p2) { throw HiddenTarget.Of("SingletonHolder52"); }
    }

    internal static class SingletonHolder55
    {
        public static void Call(MainWindow p0, object p1, object p2) { throw HiddenTarget.Of("SingletonHolder55"); }
    }

    internal static class SingletonHolder60
    {
        public static void Invoke(TreeViewItem p0, object p1) { throw HiddenTarget.Of("SingletonHolder60"); }
    }

    internal static class SingletonHolder62
    {
        public static void Invoke(object p0, object p1) { throw HiddenTarget.Of("SingletonHolder62"); }
    }

    internal static class SingletonHolder65
    {
        public static void Invoke(object p0, GridLength p1) { throw HiddenTarget.Of("SingletonHolder65"); }
    }

    internal static class SingletonHolder73
    {
        public static string Invoke() { throw HiddenTarget.Of("SingletonHolder73"); }
    }

    internal static class SingletonHolder85
    {
        public static void Invoke(paraContainer p0, string p1) { throw HiddenTarget.Of("SingletonHolder85"); }
    }

    internal static class SingletonHolder89
    {
        public static void Invoke(AxViewOCXLib.AxViewOCX p0, int p1, object p2, string p3, string p4, int p5, string p6, string p7) { throw HiddenTarget.Of("SingletonHolder89"); }
    }

    internal static class SingletonHolder96
    {
        public static int Invoke(MimeMex.Device_info p0, int p1, object p2, object p3) { throw HiddenTarget.Of("SingletonHolder96"); }
    }

    internal static class SizeReader
    {
        public static Size Invoke(SizeChangedEventArgs p0) { throw HiddenTarget.Of("SizeReader"); }
    }

    internal static class SwapSourceSlot
    {
        public static void Execute(ChannelSwapInfo p0, ChannelPathInfo p1) { throw HiddenTarget.Of("SwapSourceSlot"); }
    }

    internal static class TabItemCheck
    {
        public static bool Invoke(CloseableTabItem p0) { throw HiddenTarget.Of("TabItemCheck"); }
    }

    internal static class TargetSelector
    {
        public static object Call(ChannelSwapInfo p0) { throw HiddenTarget.Of("TargetSelector"); }
    }

    internal static class Thicket
    {
        public static object Apply(Canvas p0) { throw HiddenTarget.Of("Thicket"); }
        public static double Invoke(Grid p0) { throw HiddenTarget.Of("Thicket"); }
    }

    internal static class Timber
    {
        public static void Invoke(TextBlock p0, object p1) { throw HiddenTarget.Of("Timber"); }
    }

    internal static class Tundra
    {
        public static void Invoke(ChannelInfoContainer p0, string p1) { throw HiddenTarget.Of("Tundra"); }
    }

    internal static class UmberSlot
    {
        public static int Invoke(MimeMex.Device_info p0, object p1, object p2) { throw HiddenTarget.Of("UmberSlot"); }
    }

    internal static class ValueRelay
    {
        public static double Invoke(object p0) { throw HiddenTarget.Of("ValueRelay"); }
    }

    internal static class ValueTextSource
    {
        public static string Invoke() { throw HiddenTarget.Of("ValueTextSource"); }
    }

    internal static class VioletSlot
    {
        public static double Call(ref Point p0) { throw HiddenTarget.Of("VioletSlot"); }
        public static double Invoke(ref Point p0) { throw HiddenTarget.Of("VioletSlot"); }
    }

    internal static class VioletToken
    {
        public static string Invoke() { throw HiddenTarget.Of("VioletToken"); }
    }

    internal static class Vortex
    {
        public static void Invoke(MainWindow p0, string p1, string p2) { throw HiddenTarget.Of("Vortex"); }
    }

    internal static class WillowSentinel
    {
        public static void Invoke(TreeViewItem p0, string p1) { throw HiddenTarget.Of("WillowSentinel"); }
    }

    internal static class WillowToken
    {
        public static object Execute(object p0) { throw HiddenTarget.Of("WillowToken"); }
        public static object Invoke(object p0) { throw HiddenTarget.Of("WillowToken"); }
    }

    internal static class XenonSlot
    {
        public static string Invoke() { throw HiddenTarget.Of("XenonSlot"); }
    }

    internal static class Zephyr
    {
        public static void Invoke(Window p0, object p1) { throw HiddenTarget.Of("Zephyr"); }
    }

}
