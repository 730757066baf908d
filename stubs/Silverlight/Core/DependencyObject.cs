// Silverlight stand-in: dependency properties, value layers and inheritance; a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Data;
using System.Windows.Threading;

namespace System.Windows
{
    public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);

    public sealed class DependencyPropertyChangedEventArgs : EventArgs
    {
        internal DependencyPropertyChangedEventArgs(DependencyProperty p, object o, object n) { Property = p; OldValue = o; NewValue = n; }
        public DependencyProperty Property { get; private set; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }

    public class PropertyMetadata
    {
        public PropertyMetadata(object defaultValue) : this(defaultValue, null) { }
        public PropertyMetadata(PropertyChangedCallback propertyChangedCallback) : this(null, propertyChangedCallback) { }
        public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            DefaultValue = defaultValue;
            PropertyChangedCallback = propertyChangedCallback;
        }
        public object DefaultValue { get; set; }
        public PropertyChangedCallback PropertyChangedCallback { get; set; }
        internal bool Inherits;
    }

    public class DependencyProperty
    {
        static readonly Dictionary<(Type, string), DependencyProperty> all = new Dictionary<(Type, string), DependencyProperty>();
        internal static readonly List<DependencyProperty> Inherited = new List<DependencyProperty>();
        public static readonly object UnsetValue = new object();
        internal readonly PropertyMetadata Metadata;
        internal readonly object Default;

        DependencyProperty(string name, Type type, Type owner, PropertyMetadata metadata)
        {
            Name = name; PropertyType = type;
            Metadata = metadata ?? new PropertyMetadata(null);
            Default = Metadata.DefaultValue ?? (type.IsValueType ? Activator.CreateInstance(type) : null);
            if (Metadata.Inherits) Inherited.Add(this);
            AddOwner(owner);
        }

        public string Name { get; private set; }
        public Type PropertyType { get; private set; }
        internal bool Inherits { get { return Metadata.Inherits; } }

        /// <summary>
        /// This stub has no RegisterAttached, so attached properties such as ToolTipService.ToolTip
        /// are made with Register, unlike Silverlight, which provides RegisterAttached for them.
        /// </summary>
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            return new DependencyProperty(name, propertyType, ownerType, typeMetadata);
        }

        internal static DependencyProperty Register<TOwner>(string name, Type type, object defaultValue, PropertyChangedCallback changed = null, bool inherits = false)
        {
            return new DependencyProperty(name, type, typeof(TOwner), new PropertyMetadata(defaultValue, changed) { Inherits = inherits });
        }

        // the same property reachable under another owner (TextBlock.FontSize is Control.FontSize here)
        internal DependencyProperty AddOwner(Type owner)
        {
            lock (all) all[(owner, Name)] = this;
            return this;
        }

        internal static DependencyProperty Find(Type ownerType, string name)
        {
            for (Type t = ownerType; t != null; t = t.BaseType)
            {
                RuntimeHelpers.RunClassConstructor(t.TypeHandle);
                DependencyProperty dp;
                lock (all) if (all.TryGetValue((t, name), out dp)) return dp;
            }
            return null;
        }
    }

    public class DependencyObject
    {
        Dictionary<DependencyProperty, object> local = new Dictionary<DependencyProperty, object>(), style, animated;
        internal Dictionary<DependencyProperty, BindingExpression> Bindings;
        internal DependencyObject TreeParent;
        internal event Action<DependencyObject, DependencyProperty> ValueChanged;

        public Dispatcher Dispatcher { get { return Dispatcher.Instance; } }


        public object GetValue(DependencyProperty dp)
        {
            object v;
            if (animated != null && animated.TryGetValue(dp, out v)) return v;
            if (local.TryGetValue(dp, out v)) return v;
            if (style != null && style.TryGetValue(dp, out v)) return v;
            if (dp.Inherits && TreeParent != null) return TreeParent.GetValue(dp);
            return dp.Default;
        }

        /// <summary>
        /// This stub has no public ClearValue, so a local value can be replaced but not removed. In
        /// Silverlight, ClearValue drops a property back to its style, inherited or default value.
        /// </summary>
        public void SetValue(DependencyProperty dp, object value)
        {
            BindingExpression b;
            if (Bindings != null && Bindings.TryGetValue(dp, out b)) { b.Detach(); Bindings.Remove(dp); }
            Set(ref local, dp, value);
        }

        public object ReadLocalValue(DependencyProperty dp)
        {
            object v;
            return local.TryGetValue(dp, out v) ? v : DependencyProperty.UnsetValue;
        }

        internal void SetAnimatedValue(DependencyProperty dp, object value) { Set(ref animated, dp, value); }
        internal void ClearAnimatedValue(DependencyProperty dp) { Set(ref animated, dp, DependencyProperty.UnsetValue); }
        internal void SetStyleValue(DependencyProperty dp, object value) { Set(ref style, dp, value); }
        internal void SetBoundValue(DependencyProperty dp, object value) { Set(ref local, dp, value); }
        internal bool HasOwnValue(DependencyProperty dp)
        {
            return local.ContainsKey(dp) || (style != null && style.ContainsKey(dp)) || (animated != null && animated.ContainsKey(dp));
        }

        void Set(ref Dictionary<DependencyProperty, object> layer, DependencyProperty dp, object value)
        {
            object old = GetValue(dp);
            if (value == DependencyProperty.UnsetValue) { if (layer == null || !layer.Remove(dp)) return; }
            else (layer ?? (layer = new Dictionary<DependencyProperty, object>()))[dp] = value;
            object now = GetValue(dp);
            if (!Equals(old, now)) Changed(dp, old, now);
        }

        internal void Changed(DependencyProperty dp, object old, object now)
        {
            OnValueChanged(dp, old, now);
            if (dp.Metadata.PropertyChangedCallback != null)
                dp.Metadata.PropertyChangedCallback(this, new DependencyPropertyChangedEventArgs(dp, old, now));
            if (ValueChanged != null) ValueChanged(this, dp);
            if (dp.Inherits)
                foreach (DependencyObject c in InheritanceChildren)
                    if (c.TreeParent == this && !c.HasOwnValue(dp)) c.Changed(dp, old, now);
        }

        internal virtual void OnValueChanged(DependencyProperty dp, object old, object now)
        {
            if (Bindings != null && dp == FrameworkElement.DataContextProperty)
                foreach (BindingExpression b in new List<BindingExpression>(Bindings.Values)) b.Update();
        }

        internal virtual IEnumerable<DependencyObject> InheritanceChildren { get { yield break; } }

        // attaches to (or detaches from, p == null) a parent; inherited values that change are announced
        internal void SetParent(DependencyObject p)
        {
            if (p == TreeParent) return;
            if (p != null && TreeParent != null)
                throw new InvalidOperationException("Element is already the child of another element.");
            var olds = new List<object>();
            foreach (DependencyProperty dp in DependencyProperty.Inherited) olds.Add(GetValue(dp));
            TreeParent = p;
            for (int i = 0; i < olds.Count; i++)
            {
                DependencyProperty dp = DependencyProperty.Inherited[i];
                object now = GetValue(dp);
                if (!Equals(olds[i], now)) Changed(dp, olds[i], now);
            }
            System.Windows.Interop.Plugin.Invalidate();
        }
    }
}
