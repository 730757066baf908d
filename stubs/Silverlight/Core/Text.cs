// Silverlight stand-in: TextBlock and its runs; a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;

namespace System.Windows.Controls
{
    [ContentProperty("Inlines")]
    public sealed class TextBlock : FrameworkElement
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register<TextBlock>("Text", typeof(string), "",
            (d, e) => ((TextBlock)d).TextChanged());
        public static readonly DependencyProperty FontFamilyProperty = Control.FontFamilyProperty.AddOwner(typeof(TextBlock));
        public static readonly DependencyProperty FontSizeProperty = Control.FontSizeProperty.AddOwner(typeof(TextBlock));
        public static readonly DependencyProperty FontWeightProperty = Control.FontWeightProperty.AddOwner(typeof(TextBlock));
        public static readonly DependencyProperty ForegroundProperty = Control.ForegroundProperty.AddOwner(typeof(TextBlock));
        public static readonly DependencyProperty FontSourceProperty = Control.FontSourceProperty.AddOwner(typeof(TextBlock));

        readonly InlineCollection inlines;
        bool syncing;

        public TextBlock() { inlines = new InlineCollection(this); }

        public string Text { get { return (string)GetValue(TextProperty) ?? ""; } set { SetValue(TextProperty, value ?? ""); } }
        public InlineCollection Inlines { get { return inlines; } }
        public FontFamily FontFamily { get { return (FontFamily)GetValue(FontFamilyProperty); } set { SetValue(FontFamilyProperty, value); } }
        public double FontSize { get { return (double)GetValue(FontSizeProperty); } set { SetValue(FontSizeProperty, value); } }
        public FontWeight FontWeight { get { return (FontWeight)GetValue(FontWeightProperty); } set { SetValue(FontWeightProperty, value); } }
        public Brush Foreground { get { return (Brush)GetValue(ForegroundProperty); } set { SetValue(ForegroundProperty, value); } }
        public FontSource FontSource { get { return (FontSource)GetValue(FontSourceProperty); } set { SetValue(FontSourceProperty, value); } }

        // Text replaces the runs with one; run changes rewrite Text
        void TextChanged()
        {
            if (syncing) return;
            syncing = true;
            inlines.Clear();
            if (Text.Length > 0) inlines.Add(new Run { Text = Text });
            syncing = false;
        }

        internal void InlinesChanged()
        {
            if (syncing) return;
            syncing = true;
            SetValue(TextProperty, string.Concat(inlines.Select(i => i.PlainText)));
            syncing = false;
        }

        internal override IEnumerable<DependencyObject> InheritanceChildren { get { return inlines; } }

        internal static Size Measure(string text, double fontSize)
        {
            string[] lines = (text ?? "").Split('\n');
            return new Size(lines.Max(l => l.Length) * fontSize * 0.6, lines.Length * fontSize * 1.4);
        }

        internal override Size MeasureContent() { return Measure(Text, FontSize); }
    }
}

namespace System.Windows.Documents
{
    public abstract class TextElement : DependencyObject
    {
        public static readonly DependencyProperty FontFamilyProperty = System.Windows.Controls.Control.FontFamilyProperty.AddOwner(typeof(TextElement));
        public static readonly DependencyProperty FontSizeProperty = System.Windows.Controls.Control.FontSizeProperty.AddOwner(typeof(TextElement));
        public static readonly DependencyProperty FontWeightProperty = System.Windows.Controls.Control.FontWeightProperty.AddOwner(typeof(TextElement));
        public static readonly DependencyProperty ForegroundProperty = System.Windows.Controls.Control.ForegroundProperty.AddOwner(typeof(TextElement));

        public FontFamily FontFamily { get { return (FontFamily)GetValue(FontFamilyProperty); } set { SetValue(FontFamilyProperty, value); } }
        public double FontSize { get { return (double)GetValue(FontSizeProperty); } set { SetValue(FontSizeProperty, value); } }
        public FontWeight FontWeight { get { return (FontWeight)GetValue(FontWeightProperty); } set { SetValue(FontWeightProperty, value); } }
        public Brush Foreground { get { return (Brush)GetValue(ForegroundProperty); } set { SetValue(ForegroundProperty, value); } }
    }

    public abstract class Inline : TextElement
    {
        public TextDecorationCollection TextDecorations { get; set; }
        internal virtual string PlainText { get { return ""; } }
    }

    [ContentProperty("Text")]
    public sealed class Run : Inline
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register<Run>("Text", typeof(string), "",
            (d, e) => { var tb = d.TreeParent as System.Windows.Controls.TextBlock; if (tb != null) tb.InlinesChanged(); });
        public string Text { get { return (string)GetValue(TextProperty) ?? ""; } set { SetValue(TextProperty, value ?? ""); } }
        internal override string PlainText { get { return Text; } }
    }

    public sealed class InlineCollection : PresentationFrameworkCollection<Inline>
    {
        readonly System.Windows.Controls.TextBlock owner;
        internal InlineCollection(System.Windows.Controls.TextBlock owner) { this.owner = owner; }

        protected override void InsertItem(int index, Inline item)
        {
            item.SetParent(owner);
            base.InsertItem(index, item);
            owner.InlinesChanged();
        }

        protected override void SetItem(int index, Inline item)
        {
            this[index].SetParent(null);
            item.SetParent(owner);
            base.SetItem(index, item);
            owner.InlinesChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].SetParent(null);
            base.RemoveItem(index);
            owner.InlinesChanged();
        }

        protected override void ClearItems()
        {
            foreach (Inline i in this) i.SetParent(null);
            base.ClearItems();
            owner.InlinesChanged();
        }
    }

    public class FontSource
    {
        public FontSource(Stream stream) { Stream = stream; }
        internal Stream Stream;
    }
}
