/*
 * Describes the WordprocessingML styles part by giving fixed strings for the members OpenXmlPart
 * lets its parts define: content type, relationship type, target name and target path.
 */
using System.Windows; 
using System.Windows.Controls; 
using System.Windows.Ink; 
using System.Windows.Media.Animation; 
 
namespace Mellelix.Silverlight.Controls.OpenOfficeXML.WordProcessing 
{ 
	public class StylesPart : OpenXmlPart 
	{ 
		#region OpenXmlPart Members 
		/// <summary>
		/// Each getter is a sealed override returning a constant, so subclasses cannot change these
		/// identifiers.
		/// </summary>
		public sealed override string ContentType 
		{ 
			get 
			{ 
				return "application/vnd.openxmlformats-officedocument.wordprocessingml.styles+xml"; 
			} 
		} 
 
		public sealed override string RelationshipType 
		{ 
			get 
			{ 
				return "http://schemas.openxmlformats.org/officeDocument/2006/relationships/styles"; 
			} 
		} 
 
		protected internal sealed override string TargetName 
		{ 
			get 
			{ 
				return "styles"; 
			} 
		} 
 
		protected internal sealed override string TargetPath 
		{ 
			get 
			{ 
				return "word"; 
			} 
		} 
		#endregion 
	} 
} 
