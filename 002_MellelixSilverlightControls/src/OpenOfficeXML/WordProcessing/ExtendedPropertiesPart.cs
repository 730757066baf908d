/*
 * Describes the package part that holds application-level document properties, giving its content
 * type, relationship type and storage location.
 */
namespace Mellelix.Silverlight.Controls.OpenOfficeXML.WordProcessing
{
	public class ExtendedPropertiesPart : OpenXmlPart
	{
		private string applicationName;
		private AppVersion appVersion;
		private int characters;
		private int charactersWithSpaces;
		private string company;		
		private DocumentSecurity docSecurity;
		private int lines;
		private int pages;
		private int paragraphs;
		private bool scaleCrop;
		private string template;
		private int totalTime;
		private int words;

		public override string ContentType
		{
			get
			{
				return "application/vnd.openxmlformats-officedocument.extended-properties+xml";
			}
		}

		public override string RelationshipType
		{
			get
			{
				return "http://schemas.openxmlformats.org/officeDocument/2006/relationships/extended-properties";
			}
		}

		/// <summary>
		/// Document.InternalSave joins TargetPath and TargetName under the document directory, so
		/// this part is created as Document1.docx/docProps/app plus its file extension.
		/// </summary>
		protected internal override string TargetName
		{
			get { return "app"; }
		}

		protected internal override string TargetPath
		{
			get { return "docProps"; }
		}
	}
}
