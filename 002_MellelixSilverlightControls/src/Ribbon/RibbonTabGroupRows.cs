/*
 * Listed in descending order, yet each explicit value equals its row count.
 */
namespace Mellelix.Silverlight.Controls.Ribbon
{
    public enum RibbonTabGroupRows
    {
        Three = 3,
        Two = 2,
        One = 1
    };
}
