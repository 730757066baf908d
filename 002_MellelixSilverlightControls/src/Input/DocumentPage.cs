/*
 * A page control for the document editor that takes its pixel size from a PageSize and places a
 * TextBox inside the page, inset by the four margins. The constructor sets Letter size and margins
 * of 72 on each side. OnApplyTemplate then reads those values once to size the control and lay out
 * the TextBox. When the TextBox gets focus, the page reports its own index to the owning Document
 * as the active page.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Shapes;
using Mellelix.Silverlight.Controls.OpenOfficeXML;

namespace Mellelix.Silverlight.Controls.Input
{
    /// <summary>
    /// The template must supply these three named parts with these types. The casts in
    /// OnApplyTemplate fail on a wrong type, and the TextBox is used without any null check.
    /// </summary>
    [TemplatePart(Name = TbxPageText, Type = typeof(TextBox))]
    [TemplatePart(Name = CanvasPage, Type = typeof(Canvas))]
    [TemplatePart(Name = RectPageBorder, Type = typeof(Rectangle))]
    public class DocumentPage : Control
    {
        public const string CanvasPage = "CanvasPage";
        public const string RectPageBorder = "RectPageBorder";
        public const string TbxPageText = "TbxPageText";

        internal Canvas canvasPage;
        internal Rectangle rectPageBorder;
        public TextBox tbxPageText;

        /// <summary>
        /// Makes the template setup run once, so the GotFocus handler is not attached twice.
        /// </summary>
        private bool templateApplied = false;

        public DocumentPage()
        {
            this.DefaultStyleKey = typeof(DocumentPage);
            this.Size = new PageSizeLetter();
            
            // The margins are in the same unit as Size.PixelWidth and PixelHeight, because
            // OnApplyTemplate subtracts them from those values.
            this.LeftMargin = this.RightMargin = this.TopMargin = this.BottomMargin = 72;
        }

        /// <summary>
        /// No metadata is given, so there is no registered default and no change callback. Changing
        /// Size or a margin after the template is applied does not resize the page or move the text
        /// box.
        /// </summary>
        public static readonly DependencyProperty SizeProperty =
            DependencyProperty.Register(
            "Size",
            typeof(PageSize),
            typeof(DocumentPage),
            null);
        
        public PageSize Size
        {
            get
            {
                return (PageSize)GetValue(SizeProperty);
            }
            set
            {
                SetValue(SizeProperty, value);
            }
        }

        public static readonly DependencyProperty LeftMarginProperty =
            DependencyProperty.Register(
            "LeftMargin",
            typeof(int),
            typeof(DocumentPage),
            null);

        public int LeftMargin
        {
            get
            {
                return (int)GetValue(LeftMarginProperty);
            }
            set
            {
                SetValue(LeftMarginProperty, value);
            }
        }
      
        public static readonly DependencyProperty RightMarginProperty =
            DependencyProperty.Register(
            "RightMargin",
            typeof(int),
            typeof(DocumentPage),
            null);

        public int RightMargin
        {
            get
            {
                return (int)GetValue(RightMarginProperty);
            }
            set
            {
                SetValue(RightMarginProperty, value);
            }
        }

        public static readonly DependencyProperty TopMarginProperty =
            DependencyProperty.Register(
            "TopMargin",
            typeof(int),
            typeof(DocumentPage),
            null);

        public int TopMargin
        {
            get
            {
                return (int)GetValue(TopMarginProperty);
            }
            set
            {
                SetValue(TopMarginProperty, value);
            }
        }
        
        public static readonly DependencyProperty BottomMarginProperty =
            DependencyProperty.Register(
            "BottomMargin",
            typeof(int),
            typeof(DocumentPage),
            null);

        public int BottomMargin
        {
            get
            {
                return (int)GetValue(BottomMarginProperty);
            }
            set
            {
                SetValue(BottomMarginProperty, value);
            }
        }

        /// <summary>
        /// Reads and writes the Orientation of the current PageSize object, so Size must not be
        /// null. Setting it does not update Width or Height once the template is applied.
        /// </summary>
        public PageOrientation Orientation
        {
            get
            {
                return Size.Orientation;
            }
            set
            {
                Size.Orientation = value;
            }
        }

        private Document document = null;
        public Document Document
        {
            get
            {
                return document;
            }
            // Only code in this assembly sets the owner. A page with no owner skips the focus
            // bookkeeping.
            internal set
            {
                document = value;
            }
        }

        /// <summary>
        /// Focusing the page's text box makes this page the Document's active page, using the
        /// page's position in Pages.
        /// </summary>
        private void tbxPageText_GotFocus(object sender, RoutedEventArgs e)
        {
            if (document != null)
                document.ActivePageIndex = document.Pages.IndexOf(this);
        }
        
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (!templateApplied)
            {
                canvasPage = (Canvas)this.GetTemplateChild(CanvasPage);
                rectPageBorder = (Rectangle)this.GetTemplateChild(RectPageBorder);
                tbxPageText = (TextBox)this.GetTemplateChild(TbxPageText);

                // The size is copied once here, so later changes to Size are not applied.
                this.Width = Size.PixelWidth;
                this.Height = Size.PixelHeight;
                
                // The text box sits 19 units inside each margin. With a margin of 72, its left
                // edge is at 91.
                tbxPageText.SetValue(Canvas.LeftProperty, (LeftMargin + 19d));
                tbxPageText.SetValue(Canvas.TopProperty, (TopMargin + 19d));
                // The 38 subtracted here is the 19 inset on both sides. With a PixelWidth of 816
                // and margins of 72, the width is 816 - 72 - 72 - 38 = 634.
                tbxPageText.Width = this.Width - LeftMargin - RightMargin - 38d;
                tbxPageText.Height = this.Height - TopMargin - BottomMargin - 38d;

                tbxPageText.GotFocus += new RoutedEventHandler(tbxPageText_GotFocus);

                templateApplied = true;
            }
        }
    }
}
