/*
 * Font family kinds with fixed values 0 to 5, so numeric casts stay stable.
 */
namespace Mellelix.Silverlight.Controls.OpenOfficeXML
{
    public enum FontFamilyType
    {
        Auto = 0,
        Decorative = 1,
        Modern = 2,
        Roman = 3,
        Script = 4,
        Swiss = 5
    }
}
