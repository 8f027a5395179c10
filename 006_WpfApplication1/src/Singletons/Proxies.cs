using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;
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

    internal static class AmberMarker
    {
        public static void Invoke(Mutex p0) { p0.ReleaseMutex(); }
    }

    internal static class ApplyTextSource
    {
        public static string Invoke() { throw HiddenTarget.Of("ApplyTextSource"); }
    }

    internal static class ArchiveIndexSetter
    {
        public static void Call<T>(ref T p0, object p1) { throw HiddenTarget.Of("ArchiveIndexSetter"); }
    }

    internal static class ArchiveReader
    {
        public static string[] Apply(MimeMex.Device_info p0, object p1, object p2, bool p3) { return p0.get_device_info(Convert.ToInt32(p1), Convert.ToInt32(p2), p3); }
        public static string[] Execute(MimeMex.Device_info p0, object p1, object p2, bool p3) { return p0.get_device_info(Convert.ToInt32(p1), Convert.ToInt32(p2), p3); }
        public static string[] Invoke(MimeMex.Device_info p0, object p1, object p2, bool p3) { return p0.get_device_info(Convert.ToInt32(p1), Convert.ToInt32(p2), p3); }
        public static string[] Read(MimeMex.Device_info p0, object p1, object p2, bool p3) { return p0.get_device_info(Convert.ToInt32(p1), Convert.ToInt32(p2), p3); }
    }

    internal static class Aspen
    {
        public static StackPanel Call() { return new StackPanel(); }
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
        public static int c84388c5b6a6fa17a9a37c6153b8efcc9(ChannelInfoContainer p0, int p1) { throw HiddenTarget.Of("CedarSentinel"); }
    }

    internal static class ChannelFlagSelector
    {
        public static string Invoke(ChannelInfoContainer p0) { throw HiddenTarget.Of("ChannelFlagSelector"); }
        public static object c84388c5b6a6fa17a9a37c6153b8efcc9(ChannelInfoContainer p0) { throw HiddenTarget.Of("ChannelFlagSelector"); }
    }

    internal static class ChannelIndexSelector
    {
        public static string Invoke(ChannelInfoContainer p0) { throw HiddenTarget.Of("ChannelIndexSelector"); }
        public static object c84388c5b6a6fa17a9a37c6153b8efcc9(ChannelInfoContainer p0) { throw HiddenTarget.Of("ChannelIndexSelector"); }
    }

    internal static class ChannelLabelReader
    {
        public static string Invoke(ChannelInfoContainer p0) { throw HiddenTarget.Of("ChannelLabelReader"); }
        public static object c84388c5b6a6fa17a9a37c6153b8efcc9(ChannelInfoContainer p0) { throw HiddenTarget.Of("ChannelLabelReader"); }
    }

    internal static class ChannelOwnerSetter
    {
        public static void Invoke(ChannelInfoContainer p0, string p1) { throw HiddenTarget.Of("ChannelOwnerSetter"); }
    }

    internal static class ChannelPathFactory
    {
        public static List<ChannelPathInfo> Get() { return new List<ChannelPathInfo>(); }
    }

    internal static class ChannelPathResolver
    {
        public static object Invoke(MimeMex.Device_info p0, int p1) { throw HiddenTarget.Of("ChannelPathResolver"); }
    }

    internal static class ChannelPathSetter
    {
        public static void Invoke(ChannelInfoContainer p0, object p1) { p0.ChPath = (List<ChannelPathInfo>)p1; }
    }

    internal static class ChannelStateSelector
    {
        public static object Invoke(ChannelInfoContainer p0) { throw HiddenTarget.Of("ChannelStateSelector"); }
        public static object c84388c5b6a6fa17a9a37c6153b8efcc9(ChannelInfoContainer p0) { throw HiddenTarget.Of("ChannelStateSelector"); }
    }

    internal static class ContainerIndexLookup
    {
        public static int Invoke(object p0, DependencyObject p1) { return ((ItemContainerGenerator)p0).IndexFromContainer(p1); }
    }

    internal static class ContentLoader
    {
        public static void Apply(MainWindow p0, object p1) { p0.Cursor = (Cursor)p1; }
        public static void Call(MainWindow p0, object p1) { p0.Cursor = (Cursor)p1; }
        public static void LoadComponent(MainWindow p0, object p1) { p0.Cursor = (Cursor)p1; }
        public static void c4b4115dd4790e53f534b5dc9b0835ef0(MainWindow p0, object p1) { p0.Cursor = (Cursor)p1; }
    }

    internal static class ContentSetter
    {
        public static void Apply(ContentControl p0, object p1) { p0.Content = p1; }
        public static void Invoke(ContentControl p0, object p1) { p0.Content = p1; }
    }

    internal static class ControlHelper
    {
        public static object Execute(object p0) { throw HiddenTarget.Of("ControlHelper"); }
    }

    internal static class CoordRelay
    {
        public static void Invoke(ref Point p0, object p1) { throw HiddenTarget.Of("CoordRelay"); }
    }

    internal static class DelayedInvoker
    {
        public static void Call(object p0, Action p1) { MainWindow.setTimeout(Convert.ToDouble(p0), p1); }
        public static void Run(int p0, Action p1) { MainWindow.setTimeout(p0, p1); }
    }

    internal static class DeviceCounter
    {
        public static int Invoke(MimeMex.Device_info p0) { return p0.getDeviceCountInReg(); }
    }

    internal static class DeviceInfoFactory
    {
        public static MimeMex.Device_info Call(object p0) { return new MimeMex.Device_info(Convert.ToInt32(p0)); }
    }

    internal static class DeviceLimitReader
    {
        public static int Invoke(MimeMex.Device_info p0) { return p0.getDeviceCountInReg(); }
    }

    internal static class DragCompleter
    {
        public static void Invoke(DragEventArgs p0, DragDropEffects p1) { p0.Effects = p1; }
    }

    internal static class DragEnterHook
    {
        public static void Invoke(Window p0, DragEventHandler p1) { p0.DragEnter += p1; }
    }

    internal static class DuneToken
    {
        public static void Invoke(TextBlock p0, object p1) { throw HiddenTarget.Of("DuneToken"); }
    }

    internal static class Elm
    {
        public static void Invoke(Window p0, ResizeMode p1) { p0.ResizeMode = p1; }
    }

    internal static class EmberAnchor
    {
        public static object Invoke(IEnumerator p0) { return p0.Current; }
    }

    internal static class EmberBeacon
    {
        public static void Invoke(Grid p0, object p1) { throw HiddenTarget.Of("EmberBeacon"); }
    }

    internal static class EmberMarker
    {
        public static void Invoke(Window p0, double p1) { throw HiddenTarget.Of("EmberMarker"); }
    }

    internal static class EnumeratorSource
    {
        public static IEnumerator Invoke(object p0) { return ((IEnumerable)p0).GetEnumerator(); }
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

    internal static class HarborAnchor
    {
        public static void Execute(AxViewOCXLib.AxViewOCX p0, AxViewOCXLib._DViewOCXEvents_PlayTimeEventHandler p1) { p0.PlayTime += p1; }
    }

    internal static class HarborMarker
    {
        public static object Invoke(object p0) { return ((ItemsControl)p0).Items; }
    }

    internal static class HeaderTextSource
    {
        public static string Invoke() { throw HiddenTarget.Of("HeaderTextSource"); }
    }

    internal static class Hollow
    {
        public static void Call(MainWindow p0, object p1, object p2) { throw HiddenTarget.Of("Hollow"); }
    }

    internal static class ImageLoader
    {
        public static object ConvertFrom(ImageSourceConverter p0, object p1) { return p0.ConvertFrom(p1); }
        public static object ConvertFromString(ImageSourceConverter p0, string p1) { return p0.ConvertFromString(p1); }
        public static object Invoke(ImageSourceConverter p0, object p1) { return p0.ConvertFrom(p1); }
    }

    internal static class IntToString
    {
        public static string Call(ref int p0) { return p0.ToString(); }
        public static string Invoke(ref int p0) { return p0.ToString(); }
        public static string Run(ref int p0) { return p0.ToString(); }
    }

    internal static class IrisBeacon
    {
        public static void Call(MainWindow p0, object p1, object p2) { p0.img9ch_MouseDown(p1, (MouseButtonEventArgs)p2); }
        public static void Invoke(MainWindow p0, object p1, MouseButtonEventArgs p2) { p0.img9ch_MouseDown(p1, p2); }
    }

    internal static class IrisSlot
    {
        public static string Invoke() { throw HiddenTarget.Of("IrisSlot"); }
    }

    internal static class ItemsControlLookup
    {
        public static ItemsControl Call(DependencyObject p0) { return ItemsControl.ItemsControlFromItemContainer(p0); }
    }

    internal static class JuniperBeacon
    {
        public static TreeViewItem Call() { return new TreeViewItem(); }
    }

    internal static class JuniperMarker
    {
        public static void Invoke(object p0, object p1) { throw HiddenTarget.Of("JuniperMarker"); }
    }

    internal static class JuniperSlot
    {
        public static void Execute(ChannelSwapInfo p0, ChannelPathInfo p1) { throw HiddenTarget.Of("JuniperSlot"); }
    }

    internal static class KestrelAnchor
    {
        public static Window Call() { return new Window(); }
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

    internal static class LumenSentinel
    {
        public static string Invoke(ref long p0) { return p0.ToString(); }
    }

    internal static class LumenToken
    {
        public static void Invoke(Window p0, WindowStyle p1) { p0.WindowStyle = p1; }
    }

    internal static class MapleSentinel
    {
        public static ChannelPathInfo Get() { return new ChannelPathInfo(); }
    }

    internal static class MapleToken
    {
        public static ChannelSwapInfo Invoke() { return new ChannelSwapInfo(); }
    }

    internal static class Mosaic
    {
        public static string Call(string p0, string p1) { return string.Concat(p0, p1); }
    }

    internal static class MouseActionReader
    {
        public static object Invoke(MouseEventArgs p0) { throw HiddenTarget.Of("MouseActionReader"); }
    }

    internal static class MouseSourceReader
    {
        public static object Invoke(RoutedEventArgs p0) { return p0.Source; }
    }

    internal static class NimbusBeacon
    {
        public static void Invoke(ChannelInfoContainer p0, int p1) { throw HiddenTarget.Of("NimbusBeacon"); }
    }

    internal static class NimbusToken
    {
        public static void Invoke(MainWindow p0, object p1, MouseButtonEventArgs p2) { throw HiddenTarget.Of("NimbusToken"); }
    }

    internal static class NullableDates
    {
        public static DateTime? Apply(Calendar p0) { return p0.SelectedDate; }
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

    internal static class OnyxSlot
    {
        public static void Invoke(IDisposable p0) { p0.Dispose(); }
    }

    internal static class ParaLoader
    {
        public static string[] Invoke(MainWindow p0, object p1, object p2, paraContainer p3) { throw HiddenTarget.Of("ParaLoader"); }
    }

    internal static class PathChannelIdSetter
    {
        public static void Invoke(ChannelPathInfo p0, int p1) { p0.ChID = p1; }
    }

    internal static class PathIndexSetter
    {
        public static void Invoke(ChannelPathInfo p0, int p1) { throw HiddenTarget.Of("PathIndexSetter"); }
    }

    internal static class PathValueSetter
    {
        public static void Invoke(ChannelPathInfo p0, string p1) { throw HiddenTarget.Of("PathValueSetter"); }
    }

    internal static class Pebble
    {
        public static void Invoke(Window p0, DragEventHandler p1) { p0.Drop += p1; }
    }

    internal static class Pillar
    {
        public static void Invoke(object p0, TreeViewItem p1) { throw HiddenTarget.Of("Pillar"); }
    }

    internal static class PineAnchor
    {
        public static void Invoke(paraContainer p0, int p1) { throw HiddenTarget.Of("PineAnchor"); }
    }

    internal static class PineBeacon
    {
        public static paraContainer Get() { return new paraContainer(); }
    }

    internal static class PineToken
    {
        public static string Call(char p0) { return p0.ToString(); }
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

    internal static class RavenAnchor
    {
        public static int Invoke(object p0) { return ((ItemCollection)p0).Count; }
    }

    internal static class RavenToken
    {
        public static object c84388c5b6a6fa17a9a37c6153b8efcc9(object p0) { throw HiddenTarget.Of("RavenToken"); }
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

    internal static class SableMarker
    {
        public static void Execute(TextBlock p0, string p1) { p0.Text = p1; }
        public static void Invoke(TextBlock p0, string p1) { p0.Text = p1; }
        public static void SetText(TextBlock p0, string p1) { p0.Text = p1; }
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
        public static void c4b4115dd4790e53f534b5dc9b0835ef0(MainWindow p0) { throw HiddenTarget.Of("SingletonHolder01"); }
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

    internal static class SingletonHolder0132
    {
        public static DeviceStatus Call(MainWindow p0, int p1) { return p0.DeviceStat_GetStat(p1); }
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

    internal static class SingletonHolder020
    {
        public static ChannelInfoContainer Get() { return new ChannelInfoContainer(); }
    }

    internal static class SingletonHolder0202
    {
        public static int Apply(ComboBox p0) { return p0.SelectedIndex; }
        public static int Execute(ComboBox p0) { return p0.SelectedIndex; }
        public static object Invoke(ComboBox p0) { return p0.SelectedIndex; }
    }

    internal static class SingletonHolder021
    {
        public static object Invoke(object p0, object p1, object p2) { throw HiddenTarget.Of("SingletonHolder021"); }
        public static object c4b4115dd4790e53f534b5dc9b0835ef0(object p0, int p1, object p2) { throw HiddenTarget.Of("SingletonHolder021"); }
    }

    internal static class SingletonHolder0272
    {
        public static int Call(string p0, string p1) { return string.Compare(p0, p1); }
        public static int Get(string p0, string p1) { return string.Compare(p0, p1); }
        public static int Invoke(string p0, string p1) { return string.Compare(p0, p1); }
    }

    internal static class SingletonHolder028
    {
        public static WindowInteropHelper Call(Window p0) { return new WindowInteropHelper(p0); }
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
        public static void c84388c5b6a6fa17a9a37c6153b8efcc9(AxViewOCXLib.AxViewOCX p0, int p1) { throw HiddenTarget.Of("SingletonHolder0392"); }
    }

    internal static class SingletonHolder041
    {
        public static string Get(object[] p0) { return string.Concat(p0); }
        public static string Invoke(object[] p0) { return string.Concat(p0); }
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

    internal static class SingletonHolder046
    {
        public static int Execute(AxConfigOcxLib.AxConfigOcx p0, int p1, ref object p2, ref object p3) { return p0.SearchRecordData(p1, ref p2, ref p3); }
        public static int Invoke(AxConfigOcxLib.AxConfigOcx p0, int p1, ref object p2, ref object p3) { return p0.SearchRecordData(p1, ref p2, ref p3); }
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

    internal static class SingletonHolder050
    {
        public static int Invoke(ref DateTime p0) { return p0.Year; }
    }

    internal static class SingletonHolder0502
    {
        public static void Invoke(Grid p0, double p1) { throw HiddenTarget.Of("SingletonHolder0502"); }
    }

    internal static class SingletonHolder053
    {
        public static string Invoke() { throw HiddenTarget.Of("SingletonHolder053"); }
    }

    internal static class SingletonHolder054
    {
        public static void Run(int p0) { Environment.Exit(p0); }
    }

    internal static class SingletonHolder0552
    {
        public static Canvas Call() { return new Canvas(); }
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

    internal static class SingletonHolder063
    {
        public static void Invoke(FrameworkElement p0, VerticalAlignment p1) { p0.VerticalAlignment = p1; }
    }

    internal static class SingletonHolder064
    {
        public static Color Call(byte p0, byte p1, byte p2) { return Color.FromRgb(p0, p1, p2); }
    }

    internal static class SingletonHolder0692
    {
        public static Rectangle Call() { return new Rectangle(); }
    }

    internal static class SingletonHolder07
    {
        public static string Call(object p0, object p1, object p2) { return string.Concat(p0, p1, p2); }
        public static string Concat(object p0, object p1, object p2) { return string.Concat(p0, p1, p2); }
        public static string Invoke(object p0, object p1, object p2) { return string.Concat(p0, p1, p2); }
        public static string c4b4115dd4790e53f534b5dc9b0835ef0(object p0, object p1, object p2) { return string.Concat(p0, p1, p2); }
    }

    internal static class SingletonHolder070
    {
        public static void Invoke(ChannelPathInfo p0, string p1) { throw HiddenTarget.Of("SingletonHolder070"); }
    }

    internal static class SingletonHolder0702
    {
        public static void Call(int p0) { Thread.Sleep(p0); }
    }

    internal static class SingletonHolder0712
    {
        public static void Invoke(ChannelInfoContainer p0, string p1) { throw HiddenTarget.Of("SingletonHolder0712"); }
    }

    internal static class SingletonHolder0722
    {
        public static object Invoke(object p0, object p1) { throw HiddenTarget.Of("SingletonHolder0722"); }
    }

    internal static class SingletonHolder073
    {
        public static IntPtr Invoke(object p0) { return ((WindowInteropHelper)p0).Handle; }
    }

    internal static class SingletonHolder074
    {
        public static string Invoke() { throw HiddenTarget.Of("SingletonHolder074"); }
    }

    internal static class SingletonHolder0752
    {
        public static void Invoke(AxViewOCXLib.AxViewOCX p0, int p1, string p2, string p3, int p4, string p5, string p6) { throw HiddenTarget.Of("SingletonHolder0752"); }
        public static void c84388c5b6a6fa17a9a37c6153b8efcc9(AxViewOCXLib.AxViewOCX p0, int p1, object p2, object p3, object p4, object p5, object p6) { throw HiddenTarget.Of("SingletonHolder0752"); }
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

    internal static class SingletonHolder0802
    {
        public static object Invoke(object p0) { return ((Panel)p0).Children; }
    }

    internal static class SingletonHolder081
    {
        public static double Call(ref Size p0) { throw HiddenTarget.Of("SingletonHolder081"); }
    }

    internal static class SingletonHolder082
    {
        public static object Invoke(Grid p0) { throw HiddenTarget.Of("SingletonHolder082"); }
    }

    internal static class SingletonHolder083
    {
        public static int Call(object p0) { return Convert.ToInt32(p0); }
        public static int Invoke(object p0) { return Convert.ToInt32(p0); }
    }

    internal static class SingletonHolder0832
    {
        public static int c84388c5b6a6fa17a9a37c6153b8efcc9(object p0) { throw HiddenTarget.Of("SingletonHolder0832"); }
    }

    internal static class SingletonHolder0872
    {
        public static object Invoke(object p0, int p1) { return ((ItemCollection)p0).GetItemAt(p1); }
    }

    internal static class SingletonHolder09
    {
        public static void Call(TextBlock p0, object p1) { throw HiddenTarget.Of("SingletonHolder09"); }
    }

    internal static class SingletonHolder0912
    {
        public static object Call(int p0) { throw HiddenTarget.Of("SingletonHolder0912"); }
    }

    internal static class SingletonHolder0922
    {
        public static string Call(object p0, object p1) { return Convert.ToString(Convert.ToInt32(p0), Convert.ToInt32(p1)); }
    }

    internal static class SingletonHolder093
    {
        public static void Invoke(AxViewOCXLib.AxViewOCX p0, int p1, int p2) { throw HiddenTarget.Of("SingletonHolder093"); }
        public static void c84388c5b6a6fa17a9a37c6153b8efcc9(AxViewOCXLib.AxViewOCX p0, int p1, int p2) { throw HiddenTarget.Of("SingletonHolder093"); }
    }

    internal static class SingletonHolder094
    {
        public static string[][][] Invoke(MimeMex.Device_info p0) { return p0.get_device_type_list(); }
    }

    internal static class SingletonHolder0942
    {
        public static void Invoke(MainWindow p0, int p1) { throw HiddenTarget.Of("SingletonHolder0942"); }
    }

    internal static class SingletonHolder098
    {
        public static int Execute(AxViewOCXLib.AxViewOCX p0, int p1) { throw HiddenTarget.Of("SingletonHolder098"); }
        public static void Invoke(AxViewOCXLib.AxViewOCX p0, int p1) { throw HiddenTarget.Of("SingletonHolder098"); }
        public static void c84388c5b6a6fa17a9a37c6153b8efcc9(AxViewOCXLib.AxViewOCX p0, int p1) { throw HiddenTarget.Of("SingletonHolder098"); }
    }

    internal static class SingletonHolder1003
    {
        public static string Invoke() { throw HiddenTarget.Of("SingletonHolder1003"); }
    }

    internal static class SingletonHolder102
    {
        public static string Call(string[] p0) { return string.Concat(p0); }
        public static string Run(string[] p0) { return string.Concat(p0); }
    }

    internal static class SingletonHolder1033
    {
        public static object Invoke(object p0) { return System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(p0); }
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

    internal static class SingletonHolder107
    {
        public static void Invoke(List<ChannelInfoContainer> p0, ChannelInfoContainer p1) { p0.Add(p1); }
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

    internal static class SingletonHolder1172
    {
        public static string Invoke(ChannelInfoContainer p0, object p1, object p2) { return p0.GetRtspPath(Convert.ToInt32(p1), Convert.ToInt32(p2)); }
    }

    internal static class SingletonHolder118
    {
        public static void Invoke(MainWindow p0, int p1, object p2) { throw HiddenTarget.Of("SingletonHolder118"); }
    }

    internal static class SingletonHolder1182
    {
        public static void Invoke(Window p0) { throw HiddenTarget.Of("SingletonHolder1182"); }
    }

    internal static class SingletonHolder119
    {
        public static DateTime Invoke(ref DateTime? p0) { return p0.Value; }
    }

    internal static class SingletonHolder1203
    {
        public static object Call(ref Rect p0) { throw HiddenTarget.Of("SingletonHolder1203"); }
    }

    internal static class SingletonHolder1232
    {
        public static void Invoke(TreeViewItem p0, string p1) { throw HiddenTarget.Of("SingletonHolder1232"); }
    }

    internal static class SingletonHolder124
    {
        public static void Execute(AxViewOCXLib.AxViewOCX p0, AxViewOCXLib._DViewOCXEvents_ViewerStatusEventHandler p1) { p0.ViewerStatus += p1; }
    }

    internal static class SingletonHolder1243
    {
        public static bool Invoke(Window p0) { throw HiddenTarget.Of("SingletonHolder1243"); }
    }

    internal static class SingletonHolder1252
    {
        public static void Invoke(ref Rect p0, Point p1) { throw HiddenTarget.Of("SingletonHolder1252"); }
    }

    internal static class SingletonHolder1253
    {
        public static void Invoke(Image p0, ImageSource p1) { p0.Source = p1; }
        public static void SetSource(Image p0, ImageSource p1) { p0.Source = p1; }
    }

    internal static class SingletonHolder127
    {
        public static void Invoke(MainWindow p0, object p1, MouseEventArgs p2) { p0.img9ch_MouseLeave(p1, p2); }
    }

    internal static class SingletonHolder1273
    {
        public static Exception Call(object p0) { throw HiddenTarget.Of("SingletonHolder1273"); }
        public static Exception c4b4115dd4790e53f534b5dc9b0835ef0(object p0) { throw HiddenTarget.Of("SingletonHolder1273"); }
    }

    internal static class SingletonHolder129
    {
        public static void Call(TextBlock p0, object p1) { throw HiddenTarget.Of("SingletonHolder129"); }
    }

    internal static class SingletonHolder1292
    {
        public static string Invoke(TextBlock p0) { throw HiddenTarget.Of("SingletonHolder1292"); }
    }

    internal static class SingletonHolder1293
    {
        public static bool Invoke(DeviceStatus p0) { return p0.IsConnection(); }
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

    internal static class SingletonHolder1352
    {
        public static void Invoke(List<ChannelPathInfo> p0, ChannelPathInfo p1) { p0.Add(p1); }
    }

    internal static class SingletonHolder136
    {
        public static void Invoke(ChannelInfoContainer p0, string p1) { throw HiddenTarget.Of("SingletonHolder136"); }
    }

    internal static class SingletonHolder1372
    {
        public static void Invoke(Window p0, object p1) { throw HiddenTarget.Of("SingletonHolder1372"); }
    }

    internal static class SingletonHolder1373
    {
        public static string[] Execute(string p0, char[] p1) { return p0.Split(p1); }
        public static string[] Invoke(string p0, char[] p1) { return p0.Split(p1); }
    }

    internal static class SingletonHolder1382
    {
        public static void Invoke(object p0, MouseButtonEventHandler p1) { ((Control)p0).MouseDoubleClick += p1; }
    }

    internal static class SingletonHolder1383
    {
        public static string Invoke() { throw HiddenTarget.Of("SingletonHolder1383"); }
    }

    internal static class SingletonHolder1393
    {
        public static object Call(object p0) { throw HiddenTarget.Of("SingletonHolder1393"); }
    }

    internal static class SingletonHolder14
    {
        public static int Invoke(ref DateTime p0) { return p0.Month; }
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

    internal static class SingletonHolder1422
    {
        public static int Call(object p0) { return Convert.ToInt32(p0); }
        public static int Invoke(object p0) { return Convert.ToInt32(p0); }
        public static int Run(object p0) { return Convert.ToInt32(p0); }
        public static int c4b4115dd4790e53f534b5dc9b0835ef0(object p0) { return Convert.ToInt32(p0); }
    }

    internal static class SingletonHolder143
    {
        public static void Invoke(FrameworkElement p0, HorizontalAlignment p1) { p0.HorizontalAlignment = p1; }
    }

    internal static class SingletonHolder144
    {
        public static object c84388c5b6a6fa17a9a37c6153b8efcc9(ChannelSwapInfo p0) { throw HiddenTarget.Of("SingletonHolder144"); }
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

    internal static class SingletonHolder1462
    {
        public static object Invoke(ItemsControl p0) { return p0.ItemContainerGenerator; }
    }

    internal static class SingletonHolder1473
    {
        public static object Call(TreeView p0, object p1, DragDropEffects p2) { return DragDrop.DoDragDrop(p0, p1, p2); }
    }

    internal static class SingletonHolder15
    {
        public static string[][] Invoke(object p0, MouseButtonEventHandler p1) { throw HiddenTarget.Of("SingletonHolder15"); }
    }

    internal static class SingletonHolder150
    {
        public static int Invoke(ref DateTime p0) { return p0.Day; }
    }

    internal static class SingletonHolder21
    {
        public static void Call(MainWindow p0, object p1, object p2) { throw HiddenTarget.Of("SingletonHolder21"); }
    }

    internal static class SingletonHolder23
    {
        public static void Invoke(object p0, int p1, object p2) { throw HiddenTarget.Of("SingletonHolder23"); }
    }

    internal static class SingletonHolder28
    {
        public static Thread Call(ThreadStart p0) { return new Thread(p0); }
    }

    internal static class SingletonHolder31
    {
        public static void Invoke(AxViewOCXLib.AxViewOCX p0, int p1) { throw HiddenTarget.Of("SingletonHolder31"); }
    }

    internal static class SingletonHolder32
    {
        public static MouseButton Invoke(MouseButtonEventArgs p0) { return p0.ChangedButton; }
    }

    internal static class SingletonHolder35
    {
        public static void Invoke(object p0, int p1, object p2) { ((UIElementCollection)p0).Insert(p1, (UIElement)p2); }
    }

    internal static class SingletonHolder36
    {
        public static object Call() { throw HiddenTarget.Of("SingletonHolder36"); }
        public static object Invoke() { throw HiddenTarget.Of("SingletonHolder36"); }
    }

    internal static class SingletonHolder45
    {
        public static bool Invoke(IEnumerator p0) { return p0.MoveNext(); }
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

    internal static class SingletonHolder57
    {
        public static void Invoke(object p0) { ((ItemCollection)p0).Clear(); }
    }

    internal static class SingletonHolder58
    {
        public static int Invoke(AxConfigOcxLib.AxConfigOcx p0, string p1, int p2, string p3, string p4) { return p0.SetParameter(p1, p2, p3, p4); }
    }

    internal static class SingletonHolder60
    {
        public static void Invoke(TreeViewItem p0, object p1) { throw HiddenTarget.Of("SingletonHolder60"); }
    }

    internal static class SingletonHolder61
    {
        public static double Call(Window p0) { return p0.Top; }
    }

    internal static class SingletonHolder62
    {
        public static void Invoke(object p0, object p1) { throw HiddenTarget.Of("SingletonHolder62"); }
    }

    internal static class SingletonHolder65
    {
        public static void Invoke(object p0, GridLength p1) { throw HiddenTarget.Of("SingletonHolder65"); }
    }

    internal static class SingletonHolder67
    {
        public static char[] Invoke(string p0) { return p0.ToCharArray(); }
    }

    internal static class SingletonHolder73
    {
        public static string Invoke() { throw HiddenTarget.Of("SingletonHolder73"); }
    }

    internal static class SingletonHolder76
    {
        public static int Invoke(object p0, TreeViewItem p1) { return ((ItemCollection)p0).Add(p1); }
    }

    internal static class SingletonHolder81
    {
        public static IEnumerator Invoke(object p0) { return ((IEnumerable)p0).GetEnumerator(); }
    }

    internal static class SingletonHolder83
    {
        public static object Call() { return Cursors.Wait; }
        public static object GetInstance() { return Cursors.Wait; }
        public static object GetUri() { return Cursors.Wait; }
        public static object c4b4115dd4790e53f534b5dc9b0835ef0() { return Cursors.Wait; }
    }

    internal static class SingletonHolder84
    {
        public static object Invoke(object p0) { return ((ItemCollection)p0).SortDescriptions; }
    }

    internal static class SingletonHolder85
    {
        public static void Invoke(paraContainer p0, string p1) { throw HiddenTarget.Of("SingletonHolder85"); }
    }

    internal static class SingletonHolder89
    {
        public static void Invoke(AxViewOCXLib.AxViewOCX p0, int p1, object p2, string p3, string p4, int p5, string p6, string p7) { throw HiddenTarget.Of("SingletonHolder89"); }
    }

    internal static class SingletonHolder92
    {
        public static void c84388c5b6a6fa17a9a37c6153b8efcc9(ChannelInfoContainer p0, int p1, int p2) { p0.SetMapPos(p1, p2); }
    }

    internal static class SingletonHolder96
    {
        public static int Invoke(MimeMex.Device_info p0, int p1, object p2, object p3) { throw HiddenTarget.Of("SingletonHolder96"); }
    }

    internal static class SingletonHolder99
    {
        public static void Invoke(paraContainer p0, TreeViewItem p1) { p0.parent = p1; }
    }

    internal static class SizeReader
    {
        public static Size Invoke(SizeChangedEventArgs p0) { throw HiddenTarget.Of("SizeReader"); }
    }

    internal static class StartupFallback
    {
        public static void Call(MainWindow p0) { p0.Close(); }
        public static void Invoke(Window p0) { p0.Close(); }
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
        public static object c84388c5b6a6fa17a9a37c6153b8efcc9(ChannelSwapInfo p0) { throw HiddenTarget.Of("TargetSelector"); }
    }

    internal static class TextBlockFactory
    {
        public static TextBlock Call() { return new TextBlock(); }
    }

    internal static class Thicket
    {
        public static object Apply(Canvas p0) { throw HiddenTarget.Of("Thicket"); }
        public static double Invoke(Grid p0) { throw HiddenTarget.Of("Thicket"); }
    }

    internal static class ThreadStarter
    {
        public static void Invoke(Thread p0) { p0.Start(); }
    }

    internal static class Timber
    {
        public static void Invoke(TextBlock p0, object p1) { throw HiddenTarget.Of("Timber"); }
    }

    internal static class TreeSortApplier
    {
        public static void Invoke(object p0, SortDescription p1) { ((SortDescriptionCollection)p0).Add(p1); }
    }

    internal static class Tundra
    {
        public static void Invoke(ChannelInfoContainer p0, string p1) { throw HiddenTarget.Of("Tundra"); }
    }

    internal static class TundraAnchor
    {
        public static string Execute(FrameworkElement p0) { return p0.Name; }
        public static string GetName(FrameworkElement p0) { return p0.Name; }
        public static string c84388c5b6a6fa17a9a37c6153b8efcc9(FrameworkElement p0) { return p0.Name; }
    }

    internal static class UiDispatcher
    {
        public static object Invoke(Dispatcher p0, Delegate p1, object[] p2) { return p0.Invoke(p1, p2); }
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

    internal static class VioletSentinel
    {
        public static Dispatcher Call(DispatcherObject p0) { return p0.Dispatcher; }
        public static Dispatcher Invoke(DispatcherObject p0) { return p0.Dispatcher; }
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

    internal static class VisibilitySetter
    {
        public static void Invoke(UIElement p0, Visibility p1) { p0.Visibility = p1; }
        public static void SetVisibility(UIElement p0, Visibility p1) { p0.Visibility = p1; }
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

    internal static class WindowStateReader
    {
        public static double Call(Window p0) { return p0.Left; }
    }

    internal static class XenonAnchor
    {
        public static void Invoke(Window p0, MainWindow p1) { p0.Owner = p1; }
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
