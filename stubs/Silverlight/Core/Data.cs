// Silverlight stand-in: one-way data binding; a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace System.Windows.Data
{
    /// <summary>
    /// This stub has only Path and Source, so there is no Mode, Converter or ElementName and every
    /// binding is one-way. Silverlight's Binding has all three.
    /// </summary>
    public class Binding
    {
        public Binding() { }
        public Binding(string path) { Path = new PropertyPath(path); }
        public PropertyPath Path { get; set; }
        public object Source { get; set; }
    }

    public class BindingExpression
    {
        readonly DependencyObject target;
        readonly DependencyProperty dp;
        readonly Binding binding;
        readonly List<Action> detach = new List<Action>();

        internal BindingExpression(DependencyObject target, DependencyProperty dp, Binding binding)
        {
            this.target = target; this.dp = dp; this.binding = binding;
        }

        internal void Detach()
        {
            foreach (Action a in detach) a();
            detach.Clear();
        }

        // reads the path from the source (or the DataContext) and listens to every step of it
        internal void Update()
        {
            Detach();
            object v = binding.Source ?? target.GetValue(FrameworkElement.DataContextProperty);
            string path = binding.Path == null ? "" : binding.Path.Path.Replace("(", "").Replace(")", "");
            foreach (string part in path.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (v == null) break;
                v = Read(v, part);
            }
            target.SetBoundValue(dp, Coerce(v));
        }

        object Read(object o, string name)
        {
            var d = o as DependencyObject;
            DependencyProperty p = d == null ? null : DependencyProperty.Find(o.GetType(), name);
            if (p != null)
            {
                Action<DependencyObject, DependencyProperty> h = (s, changed) => { if (changed == p) Update(); };
                d.ValueChanged += h;
                detach.Add(() => d.ValueChanged -= h);
                return d.GetValue(p);
            }
            var n = o as INotifyPropertyChanged;
            if (n != null)
            {
                PropertyChangedEventHandler h = (s, e) => { if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name) Update(); };
                n.PropertyChanged += h;
                detach.Add(() => n.PropertyChanged -= h);
            }
            PropertyInfo pi = o.GetType().GetProperty(name);
            return pi == null ? null : pi.GetValue(o, null);
        }

        object Coerce(object v)
        {
            Type t = dp.PropertyType;
            if (v == null) return t.IsValueType ? dp.Default : null;
            if (t.IsInstanceOfType(v)) return v;
            if (t == typeof(string)) return v.ToString();
            try { return Convert.ChangeType(v, Nullable.GetUnderlyingType(t) ?? t); }
            catch (Exception) { return dp.Default; }
        }
    }
}
