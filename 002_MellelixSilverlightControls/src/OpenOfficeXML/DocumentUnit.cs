/*
 * Measurement units; the explicit values 0x04 and 0x08 fix their numeric form.
 */
namespace Mellelix.Silverlight.Controls.OpenOfficeXML
{
    public enum DocumentUnit
    {
        Centimeters = 0x04,
        Inches = 0x08
    };
}
