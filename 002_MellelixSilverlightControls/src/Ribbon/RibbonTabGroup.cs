/*
 * A titled control whose XAML content is collected in an ItemsCollection. On the first template
 * application the content is moved into the template's ItemsPanel, and each item that implements
 * IRibbonTabGroupItem is first given this group as its parent. The templateApplied flag stops
 * later applications from adding the items again. This class only stores the dialogImage string.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Mellelix.Silverlight.Controls.Ribbon
{
    /// <summary>
    /// A titled group of items inside a ribbon tab
    /// </summary>
    [TemplatePart(Name = ItemsPanel, Type = typeof(StackPanel))]
    [ContentProperty("Items")]
    public class RibbonTabGroup : Control
    {
        public const string ItemsPanel = "ItemsPanel";

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(RibbonTabGroup), null);

        private bool templateApplied = false;

        public RibbonTabGroup()
        {
            DefaultStyleKey = typeof(RibbonTabGroup);
            Items = new ItemsCollection();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (!templateApplied)
            {
                // The cast is to Panel rather than StackPanel, so any panel works. If the template
                // has no ItemsPanel, the value is null and the first item throws, and
                // templateApplied stays false.
                Panel itemsPanel = (Panel)GetTemplateChild(ItemsPanel);
                foreach (FrameworkElement item in Items)
                {
                    if (item is IRibbonTabGroupItem)
                        ((IRibbonTabGroupItem)item).ParentRibbonTabGroup = this;
                    itemsPanel.Children.Add(item);
                }
                templateApplied = true;
            }
        }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public ItemsCollection Items { get; private set; }

        /// <summary>
        /// The name of the group's dialog launcher; a click on the group reports it instead of the group
        /// </summary>
        public string dialogImage { get; set; }
    }
}
