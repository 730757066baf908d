/*
 * Builds the ribbon from its markup, gives the generated ribbon control to the base class, and
 * lets callers set that control's StopMouseEvents flag.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Mellelix.Silverlight.Controls.Ribbon;

namespace WordTransitionHelper
{
    public partial class Word2010Ribbon : TransitionCommon.OfficeRibbonBase
    {
       

        public Word2010Ribbon()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which creates RibbonCtrl; assigning it before
            // that would store null.
            RibbonControl = RibbonCtrl;
        }

        public void SetMode(bool mode)
        {
            // Uses the control assigned in the constructor.
            RibbonControl.StopMouseEvents = mode;
        }


    }
}
