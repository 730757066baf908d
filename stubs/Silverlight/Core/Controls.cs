// Silverlight stand-in: controls, templates applied to them, content and items; a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Browser;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        public static readonly DependencyProperty TemplateProperty = DependencyProperty.Register<Control>("Template", typeof(ControlTemplate), null,
            (d, e) => { var c = (Control)d; if (c.applied != null || c.IsLoaded) c.ApplyTemplate(); });
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register<Control>("Background", typeof(Brush), null);
        public static readonly DependencyProperty BorderBrushProperty = DependencyProperty.Register<Control>("BorderBrush", typeof(Brush), null);
        public static readonly DependencyProperty BorderThicknessProperty = DependencyProperty.Register<Control>("BorderThickness", typeof(Thickness), null);
        public static readonly DependencyProperty FontFamilyProperty = DependencyProperty.Register<Control>("FontFamily", typeof(FontFamily), new FontFamily("Portable User Interface"), null, true);
        public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register<Control>("FontSize", typeof(double), 11.0, null, true);
        public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register<Control>("FontWeight", typeof(FontWeight), FontWeights.Normal, null, true);
        public static readonly DependencyProperty FontSourceProperty = DependencyProperty.Register<Control>("FontSource", typeof(FontSource), null, null, true);
        public static readonly DependencyProperty IsTabStopProperty = DependencyProperty.Register<Control>("IsTabStop", typeof(bool), true);

        public ControlTemplate Template { get { return (ControlTemplate)GetValue(TemplateProperty); } set { SetValue(TemplateProperty, value); } }
        public Brush Background { get { return (Brush)GetValue(BackgroundProperty); } set { SetValue(BackgroundProperty, value); } }
        public Brush BorderBrush { get { return (Brush)GetValue(BorderBrushProperty); } set { SetValue(BorderBrushProperty, value); } }
        public Thickness BorderThickness { get { return (Thickness)GetValue(BorderThicknessProperty); } set { SetValue(BorderThicknessProperty, value); } }
        public FontFamily FontFamily { get { return (FontFamily)GetValue(FontFamilyProperty); } set { SetValue(FontFamilyProperty, value); } }
        public double FontSize { get { return (double)GetValue(FontSizeProperty); } set { SetValue(FontSizeProperty, value); } }
        public FontSource FontSource { get { return (FontSource)GetValue(FontSourceProperty); } set { SetValue(FontSourceProperty, value); } }
        public bool IsTabStop { get { return (bool)GetValue(IsTabStopProperty); } set { SetValue(IsTabStopProperty, value); } }

        protected object DefaultStyleKey { get; set; }

        ControlTemplate applied;
        bool styled;
        internal FrameworkElement TemplateRoot;

        public bool ApplyTemplate()
        {
            if (!styled)
            {
                styled = true;
                if (Template == null && Style == null && DefaultStyleKey is Type) ApplyStyle(XamlLoader.FindDefaultStyle((Type)DefaultStyleKey));
            }
            ControlTemplate t = Template;
            if (t == applied) return false;
            applied = t;
            if (TemplateRoot != null) { TemplateRoot.SetParent(null); TemplateRoot = null; }
            if (t != null)
            {
                FrameworkElement root = t.LoadContent(this);
                if (root != null)
                {
                    MarkTemplated(root);
                    root.SetParent(this);
                    TemplateRoot = root;
                }
            }
            OnApplyTemplate();
            return true;
        }

        void MarkTemplated(UIElement e)
        {
            var f = e as FrameworkElement;
            if (f != null) f.TemplatedParent = this;
            if (!(e is ContentPresenter)) foreach (UIElement c in e.VisualChildren) MarkTemplated(c);
        }

        public virtual void OnApplyTemplate() { }

        protected DependencyObject GetTemplateChild(string childName)
        {
            object o = null;
            if (TemplateRoot != null && TemplateRoot.NameScopeTable != null) TemplateRoot.NameScopeTable.TryGetValue(childName, out o);
            return o as DependencyObject;
        }

        /// <summary>
        /// Always returns true and asks the plugin for focus whatever the control's state, unlike
        /// Silverlight, whose Focus returns false when the control cannot take focus, for example
        /// when IsTabStop is false.
        /// </summary>
        public bool Focus() { Interop.Plugin.SetFocus(this); return true; }

        internal override IEnumerable<UIElement> VisualChildren { get { if (TemplateRoot != null) yield return TemplateRoot; } }

        internal override void OnMouseDown(MouseButtonEventArgs e) { if (IsTabStop) Focus(); }
    }

    [ContentProperty("Content")]
    public class ContentControl : Control
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register<ContentControl>("Content", typeof(object), null, UIElement.Adopt);

        public object Content { get { return GetValue(ContentProperty); } set { SetValue(ContentProperty, value); } }

        internal override IEnumerable<UIElement> VisualChildren
        {
            get { if (TemplateRoot != null) yield return TemplateRoot; else if (Content is UIElement) yield return (UIElement)Content; }
        }

        internal override IEnumerable<DependencyObject> InheritanceChildren
        {
            get
            {
                if (TemplateRoot != null) yield return TemplateRoot;
                if (Content is UIElement) yield return (UIElement)Content;
            }
        }

        internal override Size MeasureContent()
        {
            string s = TemplateRoot == null ? Content as string : null;
            return s != null ? TextBlock.Measure(s, FontSize) : base.MeasureContent();
        }
    }

    [ContentProperty("Content")]
    public class ContentPresenter : FrameworkElement
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register<ContentPresenter>("Content", typeof(object), null);

        public object Content
        {
            get
            {
                var cc = TemplatedParent as ContentControl;
                return cc != null && ReadLocalValue(ContentProperty) == DependencyProperty.UnsetValue ? cc.Content : GetValue(ContentProperty);
            }
            set { SetValue(ContentProperty, value); }
        }

        internal override IEnumerable<UIElement> VisualChildren { get { if (Content is UIElement) yield return (UIElement)Content; } }

        internal override Size MeasureContent()
        {
            object c = Content;
            return c is string ? TextBlock.Measure((string)c, (double)GetValue(Control.FontSizeProperty)) : base.MeasureContent();
        }
    }

    [ContentProperty("Content")]
    public class UserControl : Control
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register<UserControl>("Content", typeof(UIElement), null, UIElement.Adopt);

        public UserControl() { IsTabStop = false; }

        public UIElement Content { get { return (UIElement)GetValue(ContentProperty); } set { SetValue(ContentProperty, value); } }

        internal override IEnumerable<UIElement> VisualChildren
        {
            get { if (TemplateRoot != null) yield return TemplateRoot; else if (Content != null) yield return Content; }
        }

        internal override IEnumerable<DependencyObject> InheritanceChildren
        {
            get
            {
                if (TemplateRoot != null) yield return TemplateRoot;
                if (Content != null) yield return Content;
            }
        }
    }

    public class Button : ButtonBase
    {
    }

    public class HyperlinkButton : ButtonBase
    {
        public static readonly DependencyProperty NavigateUriProperty = DependencyProperty.Register<HyperlinkButton>("NavigateUri", typeof(Uri), null);
        public static readonly DependencyProperty TargetNameProperty = DependencyProperty.Register<HyperlinkButton>("TargetName", typeof(string), null);

        public Uri NavigateUri { get { return (Uri)GetValue(NavigateUriProperty); } set { SetValue(NavigateUriProperty, value); } }
        public string TargetName { get { return (string)GetValue(TargetNameProperty); } set { SetValue(TargetNameProperty, value); } }

        protected override void OnClick()
        {
            base.OnClick();
            if (NavigateUri != null) HtmlPage.Window.Navigate(NavigateUri, TargetName ?? "");
        }
    }

    /// <summary>
    /// This stub has only ItemsSource and creates no visual for any item, unlike Silverlight's
    /// ItemsControl, which also has an Items collection and generates a container for each item.
    /// </summary>
    public class ItemsControl : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register<ItemsControl>("ItemsSource", typeof(IEnumerable), null);

        public IEnumerable ItemsSource { get { return (IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
    }

    public class SelectionChangedEventArgs : RoutedEventArgs
    {
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class ComboBox : Selector
    {
    }

    public class ToolTip : ContentControl
    {
    }

    public static class ToolTipService
    {
        /// <summary>
        /// Only the property is registered here, with no GetToolTip or SetToolTip methods, unlike
        /// Silverlight's ToolTipService, which has both.
        /// </summary>
        public static readonly DependencyProperty ToolTipProperty = DependencyProperty.Register("ToolTip", typeof(object), typeof(ToolTipService), null);
    }

    public class ProgressBar : RangeBase
    {
    }

    public class TextBox : Control
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register<TextBox>("Text", typeof(string), "",
null);

        public string Text { get { return (string)GetValue(TextProperty) ?? ""; } set { SetValue(TextProperty, value ?? ""); } }

        internal override Size MeasureContent()
        {
            Size s = TextBlock.Measure(Text, FontSize);
            return new Size(s.Width + 8, s.Height + 6);
        }
    }


    public class Image : FrameworkElement
    {
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register<Image>("Source", typeof(ImageSource), null);
        public ImageSource Source { get { return (ImageSource)GetValue(SourceProperty); } set { SetValue(SourceProperty, value); } }

        /// <summary>
        /// Sizes the image to its pixel size; this stub has no Stretch, unlike Silverlight's Image,
        /// which stretches uniformly into the available space by default.
        /// </summary>
        internal override Size MeasureContent()
        {
            var b = Source as System.Windows.Media.Imaging.BitmapSource;
            return b == null ? new Size() : new Size(b.PixelWidth, b.PixelHeight);
        }
    }
}

namespace System.Windows.Controls.Primitives
{
    public class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;
        bool pressed;


        protected virtual void OnClick()
        {
            if (Click != null) Click(this, new RoutedEventArgs { OriginalSource = this });
        }

        internal override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);
            pressed = true;
            e.Handled = true;
        }

        /// <summary>
        /// Click is raised only on release after a press on this same button. This stub has no
        /// ClickMode, unlike Silverlight's ButtonBase, whose ClickMode can also raise Click on
        /// press or on hover.
        /// </summary>
        internal override void OnMouseUp(MouseButtonEventArgs e)
        {
            if (!pressed) return;
            pressed = false;
            e.Handled = true;
            OnClick();
        }
    }

    public class Selector : ItemsControl
    {
        /// <summary>
        /// SelectionChanged fires with empty arguments and there is no SelectedIndex, unlike
        /// Silverlight, whose SelectionChangedEventArgs carry AddedItems and RemovedItems.
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register<Selector>("SelectedItem", typeof(object), null,
            (d, e) => { var s = (Selector)d; if (s.SelectionChanged != null) s.SelectionChanged(s, new SelectionChangedEventArgs()); });

        public object SelectedItem { get { return GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }
        public event SelectionChangedEventHandler SelectionChanged;
    }

    public class RangeBase : Control
    {
        /// <summary>
        /// This stub has no Minimum or Maximum to keep Value in range, unlike Silverlight's
        /// RangeBase, which coerces Value between its Minimum and Maximum.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register<RangeBase>("Value", typeof(double), 0.0);

        public double Value { get { return (double)GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
    }
}
