// Silverlight stand-in: text decorations (underline) as plain values; a plain replacement for the Silverlight runtime, not the real one.
namespace System.Windows
{
    public sealed class TextDecorationCollection
    {
        internal TextDecorationCollection() { }
    }

    public static class TextDecorations
    {
        public static TextDecorationCollection Underline { get; } = new TextDecorationCollection();
    }
}
