/*
 * Each value equals its row count; zero, the default value, has no name.
 */
namespace Mellelix.Silverlight.Controls.Ribbon
{
    public enum RibbonTabGroupItemRowSpan
    {
        One = 1,
        Two = 2,
        Three = 3
    }
}
