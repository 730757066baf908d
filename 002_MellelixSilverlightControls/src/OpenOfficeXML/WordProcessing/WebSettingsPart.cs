using System;

namespace Mellelix.Silverlight.Controls.OpenOfficeXML.WordProcessing
{
    /// <summary>
    /// Represents the webSettings.xml.  The WebSettings part contains global settings for how
    /// the document should be displayed as a webpage in a web browser, i.e. settings which
    /// control how the main document should be displayed when converted into a Frames/Single Web Page
    /// </summary>
    public class WebSettingsPart : OpenXmlPart
    {

        public sealed override string ContentType { get { return "application/vnd.openxmlformats-officedocument.wordprocessingml.webSettings+xml"; } }
        public sealed override string RelationshipType { get { return "http://schemas.openxmlformats.org/officeDocument/2006/relationships/webSettings"; } }
        protected internal sealed override string TargetName { get { return "webSettings"; } }
        protected internal sealed override string TargetPath { get { return "word"; } }

        private bool optimizeForBrowser;
    }
}
