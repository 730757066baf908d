// Silverlight stand-in: resource dictionaries, styles and templates; a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Collections.Generic;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace System.Windows
{
    public class ResourceDictionary : DependencyObject
    {
        readonly Dictionary<object, object> items = new Dictionary<object, object>();
        readonly PresentationFrameworkCollection<ResourceDictionary> merged = new PresentationFrameworkCollection<ResourceDictionary>();
        FrameworkElement owner;
        Uri source;

        public PresentationFrameworkCollection<ResourceDictionary> MergedDictionaries { get { return merged; } }

        // setting Source loads the dictionary's XAML into this one
        public Uri Source
        {
            get { return source; }
            set { source = value; if (value != null) XamlLoader.LoadComponent(this, value); }
        }

        // the element whose Resources this is; storyboards in it resolve their targets there
        internal FrameworkElement Owner
        {
            get { return owner; }
            set { owner = value; foreach (object v in items.Values) SetOwner(v); }
        }

        public object this[object key]
        {
            get { object v; return TryGet(key, out v) ? v : null; }
            set { items[key] = value; SetOwner(value); }
        }

        internal bool TryGet(object key, out object value)
        {
            if (items.TryGetValue(key, out value)) return true;
            for (int i = merged.Count - 1; i >= 0; i--)
                if (merged[i].TryGet(key, out value)) return true;
            return false;
        }

        void SetOwner(object value)
        {
            var t = value as Timeline;
            if (t != null) t.Owner = owner;
        }
    }

    public abstract class FrameworkTemplate : DependencyObject
    {
        // builds a fresh tree (with its own namescope) for a templated parent; set by the loader
        internal Func<DependencyObject, FrameworkElement> Factory;

        internal FrameworkElement LoadContent(DependencyObject templatedParent)
        {
            return Factory == null ? null : Factory(templatedParent);
        }
    }

    public abstract class SetterBase : DependencyObject { }

    public sealed class Setter : SetterBase
    {
        public DependencyProperty Property { get; set; }
        public object Value { get; set; }
    }

    public sealed class SetterBaseCollection : PresentationFrameworkCollection<SetterBase> { }

    [ContentProperty("Setters")]
    public sealed class Style : DependencyObject
    {
        readonly SetterBaseCollection setters = new SetterBaseCollection();
        public Type TargetType { get; set; }
        public SetterBaseCollection Setters { get { return setters; } }
    }
}

namespace System.Windows.Controls
{
    public sealed class ControlTemplate : FrameworkTemplate
    {
        public Type TargetType { get; set; }
    }
}
