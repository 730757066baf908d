/*
 * Creates a word-processing document as a directory tree in isolated storage, with one empty file
 * for each default package part. CreateNew opens the store, picks the name and builds the part
 * list, so it must run before Save, which repeats InternalSave over the same parts.
 */
using System;
using System.IO.IsolatedStorage;
using System.Collections.Generic;
using System.IO;

namespace Mellelix.Silverlight.Controls.OpenOfficeXML.WordProcessing
{
	public class Document
	{
		private const string defaultDocumentNameFormat = "Document{0}.docx";
		private IsolatedStorageFile isoStore;
		private string name;
		private List<OpenXmlPart> parts;
		private bool initialised = false;
		private bool saved = false;

		public Document()
		{
		}

		public void CreateNew()
		{
			isoStore = IsolatedStorageFile.GetUserStoreForApplication();
			// Takes the lowest free number: with Document1.docx and Document3.docx present, the
			// loop stops at 2.
			List<string> existingDocumentNames = new List<string>(isoStore.GetDirectoryNames("Document*"));
			int documentNumber = 1;
			bool notFound = false;
			while (notFound == false)
				if (!existingDocumentNames.Contains(string.Format(defaultDocumentNameFormat, documentNumber)))
					notFound = true;
				else
					documentNumber++;
			name = string.Format(defaultDocumentNameFormat, documentNumber);
			isoStore.CreateDirectory(name);
			parts = new List<OpenXmlPart>();
			parts.Add(new ExtendedPropertiesPart());
			parts.Add(new CorePropertiesPart());
			parts.Add(new FontTablePart());
			parts.Add(new SettingsPart());
			parts.Add(new StylesPart());
			parts.Add(new WebSettingsPart());
			InternalSave();
			initialised = true;
		}

		internal void InternalSave()
		{
			// Files already present are left as they are, so calling this again only adds missing
			// files and writes no content.
			foreach (OpenXmlPart part in parts)
			{
				//Work out the path (package/relations/etc)
				string path = Path.Combine(name, part.TargetPath);
				//Create the directory
				if (!isoStore.DirectoryExists(path))
				{
					isoStore.CreateDirectory(path);
				}
				//Work out the full path TargetFile
				string targetFile = Path.Combine(path, part.TargetName) + part.TargetFileExtension;

				//Create the file
				if (!isoStore.FileExists(targetFile))
				{
					// CreateFile returns an open stream; disposing it at once closes the new,
					// empty file.
					isoStore.CreateFile(targetFile).Dispose();
                }
			}
		}

		public void Save()
		{
			this.InternalSave();
			saved = true;
		}
	}
}
