// Stand-in for Eco's game server (Eco.Shared, Eco.Core): not Eco's code. Only the members that the
// TD Recycling mod calls, written from its callers; plain: it holds what the mod gives and hands it back.
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Eco.Shared.Localization
{
    public interface ILoc { }

    public readonly struct LocString : ILoc
    {
        private readonly string text;
        public LocString(string text) => this.text = text;
        public override string ToString() => this.text ?? string.Empty;
        public static implicit operator string(LocString loc) => loc.ToString();
    }

    public static class Localizer
    {
        public static LocString DoStr(string text) => new LocString(text);
        public static LocString Do(FormattableString text) => new LocString(text.ToString());
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class LocDisplayNameAttribute : Attribute
    {
        public string Name { get; }
        public LocDisplayNameAttribute(string name) => this.Name = name;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class LocDescriptionAttribute : Attribute
    {
        public string Description { get; }
        public LocDescriptionAttribute(string description) => this.Description = description;
    }
}

namespace Eco.Shared.Serialization
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class SerializedAttribute : Attribute { }
}

namespace Eco.Shared.Math
{
    [Flags]
    public enum DirectionAxisFlags { None = 0, Down = 1 }
}

namespace Eco.Shared.Items
{
    public enum TableTextureMode { Wood, Metal }
}

namespace Eco.Shared.Utils
{
    using Eco.Shared.Localization;

    public class AutoSingleton<T> where T : new()
    {
        private static T obj;
        public static T Obj => obj ??= new T();
    }

    /// <summary>The server's log: here the console.</summary>
    public static class Log
    {
        public static void WriteLine(LocString text) => Console.WriteLine(text);
    }

    /// <summary>Text formatting for tooltips; the stand-in leaves out the client's markup.</summary>
    public static class Text
    {
        public static string Percent(float value) => $"{value * 100:0.##}%";
        public static string Info(object value) => value.ToString();
        public static string InfoLight(string text) => text;
        public static LocString Dash(this LocString text) => new LocString("- " + text);

        /// <summary>A type's name split into words, less a last word such as Item or Object: how the stand-in names vanilla content.</summary>
        public static string SplitName(Type type, params string[] suffixes)
        {
            var words = Regex.Split(type.Name.Split('`')[0], "(?<=[a-z0-9])(?=[A-Z])");
            return string.Join(" ", suffixes.Contains(words.Last()) && words.Length > 1 ? words.SkipLast(1) : words);
        }
    }
}

namespace Eco.Core.Items
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TagAttribute : Attribute
    {
        public string Tag { get; }
        public TagAttribute(string tag) => this.Tag = tag;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class EcopediaAttribute : Attribute
    {
        public EcopediaAttribute(string pageName, string subPageName, bool createAsSubPage = false, bool display = true, string subPageTitle = null, string searchName = null, string groupByPageName = null) { }
    }
}

namespace Eco.Core.Controller
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SyncToViewAttribute : Attribute { }
}
