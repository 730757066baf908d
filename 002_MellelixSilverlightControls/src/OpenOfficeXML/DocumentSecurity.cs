/*
 * Each nonzero value is a distinct power of two, so values combine bitwise; None is zero.
 */
namespace Mellelix.Silverlight.Controls.OpenOfficeXML
{
    public enum DocumentSecurity
    {
        None = 0x00,
        PasswordProtected = 0x01,
        RecommendReadOnly = 0x02,
        ForceReadOnly = 0x04,
        LockedForAnnotation = 0x08
    }
}
