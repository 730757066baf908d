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
        public static readonly DependencyProperty FontSourceProperty = Control.FontSourceProperty.AddOwner(typeof(TextBlock));

        readonly InlineCollection inlines;
        bool syncing;

        public TextBlock() { inlines = new InlineCollection(this); }

        public string Text { get { return (string)GetValue(TextProperty) ?? ""; } set { SetValue(TextProperty, value ?? ""); } }
        public InlineCollection Inlines { get { return inlines; } }
        public FontFamily FontFamily { get { return (FontFamily)GetValue(FontFamilyProperty); } set { SetValue(FontFamilyProperty, value); } }
        public double FontSize { get { return (double)GetValue(FontSizeProperty); } set { SetValue(FontSizeProperty, value); } }
        public FontWeight FontWeight { get { return (FontWeight)GetValue(FontWeightProperty); } set { SetValue(FontWeightProperty, value); } }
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
            SetValue(TextProperty, string.Concat(inlines.OfType<Run>().Select(r => r.Text)));
            syncing = false;
        }

        internal override IEnumerable<DependencyObject> InheritanceChildren { get { return inlines; } }

        /// <summary>
        /// The size is an estimate, not taken from font metrics as in Silverlight: each character
        /// counts as 0.6 em wide and each line as 1.4 em tall, and lines break only at "\n". For
        /// example, "ab\ncde" at size 10 gives a width of 3*10*0.6 = 18 and a height of 2*10*1.4 =
        /// 28.
        /// </summary>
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
        public static readonly DependencyProperty FontSizeProperty = System.Windows.Controls.Control.FontSizeProperty.AddOwner(typeof(TextElement));
        public static readonly DependencyProperty FontWeightProperty = System.Windows.Controls.Control.FontWeightProperty.AddOwner(typeof(TextElement));

        public double FontSize { get { return (double)GetValue(FontSizeProperty); } set { SetValue(FontSizeProperty, value); } }
        public FontWeight FontWeight { get { return (FontWeight)GetValue(FontWeightProperty); } set { SetValue(FontWeightProperty, value); } }
    }

    public abstract class Inline : TextElement
    {
        public TextDecorationCollection TextDecorations { get; set; }
    }

    [ContentProperty("Text")]
    public sealed class Run : Inline
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register<Run>("Text", typeof(string), "",
            (d, e) => { var tb = d.TreeParent as System.Windows.Controls.TextBlock; if (tb != null) tb.InlinesChanged(); });
        public string Text { get { return (string)GetValue(TextProperty) ?? ""; } set { SetValue(TextProperty, value ?? ""); } }
    }

    public sealed class InlineCollection : PresentationFrameworkCollection<Inline>
    {
        internal InlineCollection(System.Windows.Controls.TextBlock owner) { Owner = owner; Changed = owner.InlinesChanged; }
    }

    public class FontSource
    {
        /// <summary>
        /// The stream is ignored, whereas Silverlight's FontSource loads font data from it.
        /// </summary>
        public FontSource(Stream stream) { }
    }
}
