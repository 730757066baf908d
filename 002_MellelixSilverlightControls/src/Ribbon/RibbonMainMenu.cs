/*
 * A templated control that takes its default style from its own type and, the first time a
 * template is applied, stores the Canvas part named RibbonMainMenuLayoutRoot in a field.
 */
using System.Windows;
using System.Windows.Controls; 
 
namespace Mellelix.Silverlight.Controls.Ribbon 
{ 
    [TemplatePart(Name = RibbonMainMenuLayoutRoot, Type = typeof(Canvas))] 
    public class RibbonMainMenu : Control 
    { 
        #region TemplateConstants 
        public const string RibbonMainMenuLayoutRoot = "RibbonMainMenuLayoutRoot"; 
        #endregion 
 
        #region Members 
        private Canvas ribbonMainMenuLayoutRoot = null; 
 
        private bool templateApplied = false; 
        #endregion 
 
        public RibbonMainMenu() 
        { 
			DefaultStyleKey = typeof(RibbonMainMenu); 
        } 
 
        public override void OnApplyTemplate() 
        { 
            base.OnApplyTemplate(); 
 
            // Because of this flag, a template applied again later keeps the first Canvas.
            if (!templateApplied) 
            { 
                ribbonMainMenuLayoutRoot = (Canvas)GetTemplateChild(RibbonMainMenuLayoutRoot); 
 
                templateApplied = true; 
            } 
        } 
    } 
} 
