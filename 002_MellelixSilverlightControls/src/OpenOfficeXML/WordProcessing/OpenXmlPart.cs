namespace Mellelix.Silverlight.Controls.OpenOfficeXML.WordProcessing
{
    /// <summary>
    /// Represents one part of the document package.
    /// </summary>
    public abstract class OpenXmlPart
    {
        /// <summary>
        /// Gets the content type in the Content_Types section for this part.
        /// </summary>
        public abstract string ContentType { get; }

        /// <summary>
        /// Gets the relationship URI for this part, to use when saving the package. 
        /// </summary>
        public abstract string RelationshipType { get; }
        protected internal abstract string TargetName { get; }
        protected internal abstract string TargetPath { get; }
        protected internal virtual string TargetFileExtension { get { return ".xml"; } }
    }
}
