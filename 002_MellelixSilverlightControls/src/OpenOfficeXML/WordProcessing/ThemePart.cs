/*
 * Describes the theme part of an Open XML word-processing package through fixed strings: its
 * content type, its relationship type, and its target name and path. The overrides are sealed, so
 * subclasses cannot change these values.
 */
namespace Mellelix.Silverlight.Controls.OpenOfficeXML.WordProcessing
{
    public class ThemePart : OpenXmlPart
    {
    #region Properties

        public sealed override string ContentType
        {
            get { return "application/vnd.openxmlformats-officedocument.theme+xml"; }
        }

        public sealed override string RelationshipType
        {
            get { return @"http://schemas.openxmlformats.org/officeDocument/2006/relationships/theme"; }
        }

        protected internal sealed override string TargetName
        {
            get { return "theme"; }
        }

        protected internal sealed override string TargetPath
        {
            get { return "theme"; }
        }
    #endregion
   }
}
