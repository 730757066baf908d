/*
 * A templated control whose pages, set as XAML content, are moved into the template's panel once
 * the template is applied.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Mellelix.Silverlight.Controls.Input
{
    /// <summary>
    /// A word-processing surface: its pages, one under the other, and the page that has the focus
    /// </summary>
    [TemplatePart(Name = PagesPanel, Type = typeof(StackPanel))]
    [ContentProperty("Pages")]
    public class Document : Control
    {
        public const string PagesPanel = "PagesPanel";

        private bool templateApplied = false;

        public Document()
        {
            DefaultStyleKey = typeof(Document);
            Pages = new DocumentPageCollection();
            Pages.CollectionChanged += (sender, e) =>
            {
                // Every change reassigns the owner of all pages, not only the added ones.
                foreach (DocumentPage page in Pages)
                    page.Document = this;
            };
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The flag keeps pages from being added twice when the template is applied again.
            if (!templateApplied)
            {
                // The cast throws if the template has no panel by this name.
                Panel pagesPanel = (Panel)GetTemplateChild(PagesPanel);
                foreach (DocumentPage page in Pages)
                    pagesPanel.Children.Add(page);
                templateApplied = true;
            }
        }

        public DocumentPageCollection Pages { get; private set; }

        public int ActivePageIndex { get; set; }
    }
}
