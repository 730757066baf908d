/*
 * Character sets with explicit one-byte values from 0x00 to 0xFF, not listed in numeric order;
 * ANSI is 0x00, so it is the default value, while Default is 0x01.
 */
namespace Mellelix.Silverlight.Controls.OpenOfficeXML
{
    public enum FontCharSet
    {
        ANSI = 0x00,
        Arabic = 0xB2,
        Baltic = 0xBA,
        ChineseBigFive = 0x88,
        Default = 0x01,
        EasternEuropean = 0xEE,
        GB2312 = 0x86,
        Greek = 0xA1,
        Hangul = 0x81,
        Hebrew = 0xB1,
        JIS = 0x80,
        Johab = 0x82,
        Macintosh = 0x4D,
        OEM = 0xFF,
        Russian = 0xCC,
        Symbol = 0x02,
        Thai = 0xDE,
        Turkish = 0xA2,
        Vietnamese = 0xA3
    }
}
