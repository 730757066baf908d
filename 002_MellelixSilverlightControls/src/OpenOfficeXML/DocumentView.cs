/*
 * View modes numbered from zero; None is second, so the default value is MasterPages.
 */
namespace Mellelix.Silverlight.Controls.OpenOfficeXML
{
    public enum DocumentView
    {
        MasterPages,
        None,
        Normal,
        Outline,
        Print,
        Web
    };
}
