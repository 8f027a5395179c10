using static App.Holders.HolderErrors;

namespace App.Holders
{
    // Call proxies of the live client, one function each under the member names the code calls
    // it by. A proxy whose name or argument types do not make its one target clear stands in here
    // and throws NotSupportedException naming it.

    internal static class ChannelStateHolder
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("ChannelStateHolder.Invoke"); }
    }

    internal static class Clearing
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("Clearing.Invoke"); }
    }

    internal static class ConfirmTitleProvider
    {
        public static dynamic Invoke() { throw Hidden("ConfirmTitleProvider.Invoke"); }
    }

    internal static class MouseArgsHelper
    {
        public static dynamic Call(object a0) { throw Hidden("MouseArgsHelper.Call"); }
    }

    internal static class Cove
    {
        public static dynamic Invoke(object a0) { throw Hidden("Cove.Invoke"); }
        public static dynamic Apply(object a0) { throw Hidden("Cove.Apply"); }
    }

    internal static class DateTimeAdjuster
    {
        public static dynamic Invoke(ref System.DateTime a0, object a1) { throw Hidden("DateTimeAdjuster.Invoke"); }
    }

    internal static class DeviceRootReader
    {
        public static dynamic Apply(object a0) { throw Hidden("DeviceRootReader.Apply"); }
    }

    internal static class ErrorTitle
    {
        public static dynamic Invoke() { throw Hidden("ErrorTitle.Invoke"); }
    }

    internal static class Estuary
    {
        public static dynamic Invoke(object a0) { throw Hidden("Estuary.Invoke"); }
    }

    internal static class Frost
    {
        public static dynamic Call(object a0) { throw Hidden("Frost.Call"); }
    }

    internal static class Granite
    {
        public static dynamic Invoke(object a0) { throw Hidden("Granite.Invoke"); }
    }

    internal static class Haze
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("Haze.Invoke"); }
    }

    internal static class Heath
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("Heath.Call"); }
    }

    internal static class HexParser
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("HexParser.Invoke"); }
    }

    internal static class Icicle
    {
        public static dynamic Invoke(object a0) { throw Hidden("Icicle.Invoke"); }
    }

    internal static class Inlet
    {
        public static dynamic Apply(object a0, object a1) { throw Hidden("Inlet.Apply"); }
    }

    internal static class IntConverter
    {
        public static dynamic Invoke(object a0) { throw Hidden("IntConverter.Invoke"); }
    }

    internal static class Junction
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("Junction.Invoke"); }
    }

    internal static class Juniper
    {
        public static dynamic Invoke() { throw Hidden("Juniper.Invoke"); }
    }

    internal static class Kame
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("Kame.Invoke"); }
    }

    internal static class Karst
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("Karst.Invoke"); }
    }

    internal static class Kelp
    {
        public static dynamic Apply(object a0, object a1) { throw Hidden("Kelp.Apply"); }
    }

    internal static class ModelSetter
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("ModelSetter.Invoke"); }
    }

    internal static class Opal
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("Opal.Invoke"); }
    }

    internal static class Orchard
    {
        public static dynamic Invoke() { throw Hidden("Orchard.Invoke"); }
    }

    internal static class Osprey
    {
        public static dynamic Call(object a0) { throw Hidden("Osprey.Call"); }
        public static dynamic Invoke(object a0) { throw Hidden("Osprey.Invoke"); }
    }

    internal static class Outcrop
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("Outcrop.Invoke"); }
        public static dynamic Apply(object a0, object a1) { throw Hidden("Outcrop.Apply"); }
    }

    internal static class PathCombiner
    {
        public static dynamic Invoke(object a0) { throw Hidden("PathCombiner.Invoke"); }
    }

    internal static class Plateau
    {
        public static dynamic Invoke(ref System.DateTime a0) { throw Hidden("Plateau.Invoke"); }
    }

    internal static class PortStateReader
    {
        public static dynamic Call(object a0) { throw Hidden("PortStateReader.Call"); }
    }

    internal static class ProductNameProvider
    {
        public static dynamic Invoke() { throw Hidden("ProductNameProvider.Invoke"); }
    }

    internal static class PtzCommandFive
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("PtzCommandFive.Invoke"); }
    }

    internal static class PtzCommandNine
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("PtzCommandNine.Invoke"); }
    }

    internal static class PtzCommandZero
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("PtzCommandZero.Invoke"); }
    }

    internal static class Quill
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("Quill.Invoke"); }
    }

    internal static class Rapids
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("Rapids.Call"); }
    }

    internal static class Ravine
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("Ravine.Invoke"); }
        public static dynamic Apply(object a0, object a1) { throw Hidden("Ravine.Apply"); }
    }

    internal static class ResetTitleProvider
    {
        public static dynamic Invoke() { throw Hidden("ResetTitleProvider.Invoke"); }
    }

    internal static class Robin
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("Robin.Invoke"); }
    }

    internal static class Rune
    {
        public static dynamic Invoke(object a0) { throw Hidden("Rune.Invoke"); }
    }

    internal static class Sable
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("Sable.Invoke"); }
    }

    internal static class SecondaryActionHolder
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("SecondaryActionHolder.Invoke"); }
    }

    internal static class SecondaryRootHolder
    {
        public static dynamic Invoke(object a0, object a1, object a2) { throw Hidden("SecondaryRootHolder.Invoke"); }
    }

    internal static class Spring
    {
        public static dynamic Call() { throw Hidden("Spring.Call"); }
    }

    internal static class TagSetter
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("TagSetter.Invoke"); }
    }

    internal static class Talus
    {
        public static dynamic Call(object a0) { throw Hidden("Talus.Call"); }
    }

    internal static class Tansy
    {
        public static dynamic Invoke(object a0) { throw Hidden("Tansy.Invoke"); }
        public static dynamic Apply(object a0) { throw Hidden("Tansy.Apply"); }
    }

    internal static class Thicket
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("Thicket.Call"); }
    }

    internal static class TimePartFormatter
    {
        public static dynamic Invoke(object a0) { throw Hidden("TimePartFormatter.Invoke"); }
    }

    internal static class TreeItemHolder
    {
        public static dynamic Call(object a0, object a1, object a2, object a3) { throw Hidden("TreeItemHolder.Call"); }
    }

    internal static class Twig
    {
        public static dynamic Invoke(object a0) { throw Hidden("Twig.Invoke"); }
    }

    internal static class Umber
    {
        public static dynamic Call(object a0) { throw Hidden("Umber.Call"); }
        public static dynamic Invoke(object a0) { throw Hidden("Umber.Invoke"); }
    }

    internal static class Upland
    {
        public static dynamic Invoke(object a0, object a1) { throw Hidden("Upland.Invoke"); }
    }

    internal static class UsbPortOpener
    {
        public static dynamic Call(object a0) { throw Hidden("UsbPortOpener.Call"); }
    }

    internal static class Vortex
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("Vortex.Call"); }
        public static dynamic Invoke(object a0, object a1) { throw Hidden("Vortex.Invoke"); }
    }

    internal static class Wadi
    {
        public static dynamic Call(object a0, object a1) { throw Hidden("Wadi.Call"); }
    }

    internal static class Wren
    {
        public static dynamic Invoke(object a0) { throw Hidden("Wren.Invoke"); }
        public static dynamic Call(object a0) { throw Hidden("Wren.Call"); }
    }

    internal static class Yarrow
    {
        public static dynamic Invoke(ref System.DateTime a0) { throw Hidden("Yarrow.Invoke"); }
    }

    internal static class Zenith
    {
        public static dynamic Invoke() { throw Hidden("Zenith.Invoke"); }
    }

    internal static class Zinnia
    {
        public static dynamic Apply(object a0, object a1) { throw Hidden("Zinnia.Apply"); }
    }
}
