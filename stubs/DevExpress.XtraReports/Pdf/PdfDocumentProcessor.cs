// Stand-in for the DevExpress PDF document API (DevExpress.Pdf): loads and saves a PDF and reads and adds its file
// attachments (the embedded-files name tree), handing the file work on to PDFsharp.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using SharpDocument = PdfSharp.Pdf.PdfDocument;

namespace DevExpress.Pdf
{
	public enum PdfAssociatedFileRelationship { Source, Data, Alternative, Supplement, EncryptedPayload, FormData, Schema, Unspecified }

	public class PdfFileAttachment
	{
		public string FileName { get; set; }
		public byte[] Data { get; set; }
		public string Description { get; set; }
		public string MimeType { get; set; }
		public DateTimeOffset? CreationDate { get; set; }
		public DateTimeOffset? ModificationDate { get; set; }
		public PdfAssociatedFileRelationship Relationship { get; set; } = PdfAssociatedFileRelationship.Unspecified;
		internal PdfItem Specification;
	}

	public class PdfDocument
	{
		internal PdfDocument(SharpDocument doc, List<PdfFileAttachment> attachments) { Inner = doc; this.attachments = attachments; }
		internal readonly SharpDocument Inner;
		readonly List<PdfFileAttachment> attachments;
		public IEnumerable<PdfFileAttachment> FileAttachments { get { return attachments; } }
		public int PageCount { get { return Inner.PageCount; } }
		public string Author { get { return Inner.Info.Author; } set { Inner.Info.Author = value; } }
		public string Title { get { return Inner.Info.Title; } set { Inner.Info.Title = value; } }
		public string Producer { get { return Inner.Info.Producer; } }
		public string Creator { get { return Inner.Info.Creator; } set { Inner.Info.Creator = value; } }
	}

	public class PdfDocumentProcessor : IDisposable
	{
		SharpDocument doc;
		readonly List<PdfFileAttachment> attachments = new List<PdfFileAttachment>();
		PdfDocument document;

		public PdfDocument Document { get { return document; } }

		/// <summary>Reads the whole file first, so the same path can be saved over afterwards.</summary>
		public void LoadDocument(string path) { LoadDocument(new MemoryStream(File.ReadAllBytes(path))); }
		public void LoadDocument(Stream stream)
		{
			doc?.Dispose();
			attachments.Clear();
			doc = PdfReader.Open(stream, PdfDocumentOpenMode.Modify);
			ReadAttachments();
			document = new PdfDocument(doc, attachments);
		}

		public void CreateEmptyDocument()
		{
			doc?.Dispose();
			attachments.Clear();
			doc = new SharpDocument();
			document = new PdfDocument(doc, attachments);
		}

		/// <summary>
		/// Only the file name, description and data reach the PDF here; MimeType, CreationDate,
		/// ModificationDate and Relationship are dropped, whereas DevExpress writes them into the
		/// file specification as well.
		/// </summary>
		public void AttachFile(PdfFileAttachment attachment)
		{
			if (doc == null) throw new InvalidOperationException("No document is loaded.");
			if (attachment == null) throw new ArgumentNullException(nameof(attachment));
			var data = attachment.Data ?? new byte[0];
			var stream = new PdfDictionary(doc);
			stream.Elements["/Type"] = new PdfName("/EmbeddedFile");
			var pars = new PdfDictionary(doc);
			pars.Elements["/Size"] = new PdfInteger(data.Length);
			stream.Elements["/Params"] = pars;
			stream.CreateStream(data);
			doc.Internals.AddObject(stream);
			var spec = new PdfDictionary(doc);
			spec.Elements["/Type"] = new PdfName("/Filespec");
			spec.Elements["/F"] = new PdfString(attachment.FileName ?? "");
			spec.Elements["/UF"] = new PdfString(attachment.FileName ?? "", PdfStringEncoding.Unicode);
			if (attachment.Description != null) spec.Elements["/Desc"] = new PdfString(attachment.Description, PdfStringEncoding.Unicode);
			var ef = new PdfDictionary(doc);
			ef.Elements["/F"] = stream.Reference;
			spec.Elements["/EF"] = ef;
			doc.Internals.AddObject(spec);
			attachment.Specification = spec.Reference;
			attachments.RemoveAll(a => a.FileName == attachment.FileName);
			attachments.Add(attachment);
			WriteNameTree();
		}

		public bool DeleteAttachment(PdfFileAttachment attachment)
		{
			bool removed = attachments.Remove(attachment);
			if (removed) WriteNameTree();
			return removed;
		}

		public void SaveDocument(string path)
		{
			using (var fs = File.Create(path)) SaveDocument(fs);
		}
		public void SaveDocument(Stream stream)
		{
			if (doc == null) throw new InvalidOperationException("No document is loaded.");
			doc.Save(stream, false);
		}

		public void CloseDocument() { doc?.Dispose(); doc = null; document = null; attachments.Clear(); }

		public void Dispose() { CloseDocument(); }

		#region Name tree

		void ReadAttachments()
		{
			var names = doc.Internals.Catalog.Elements.GetDictionary("/Names");
			var tree = names?.Elements.GetDictionary("/EmbeddedFiles");
			if (tree != null) ReadNode(tree, 0);
		}

		void ReadNode(PdfDictionary node, int depth)
		{
			if (depth > 32) return;
			var kids = node.Elements.GetArray("/Kids");
			if (kids != null)
				for (int i = 0; i < kids.Elements.Count; i++)
				{
					var kid = kids.Elements.GetDictionary(i);
					if (kid != null) ReadNode(kid, depth + 1);
				}
			var pairs = node.Elements.GetArray("/Names");
			if (pairs == null) return;
			for (int i = 0; i + 1 < pairs.Elements.Count; i += 2)
			{
				var spec = pairs.Elements.GetDictionary(i + 1);
				if (spec == null) continue;
				var name = spec.Elements.GetString("/UF");
				if (string.IsNullOrEmpty(name)) name = spec.Elements.GetString("/F");
				if (string.IsNullOrEmpty(name)) name = pairs.Elements[i] is PdfString ps ? ps.Value : null;
				var ef = spec.Elements.GetDictionary("/EF");
				var file = ef?.Elements.GetDictionary("/F") ?? ef?.Elements.GetDictionary("/UF");
				byte[] data = file?.Stream?.UnfilteredValue;
				var desc = spec.Elements.GetString("/Desc");
				// Read attachments get only a name, data and description; MimeType and the dates
				// stay null and Relationship stays Unspecified, while DevExpress reads these from
				// the file.
				attachments.Add(new PdfFileAttachment
				{
					FileName = name,
					Data = data,
					Description = string.IsNullOrEmpty(desc) ? null : desc,
					Specification = pairs.Elements[i + 1]
				});
			}
		}

		/// <summary>Writes all attachments as one flat, sorted name tree.</summary>
		void WriteNameTree()
		{
			var catalog = doc.Internals.Catalog;
			var names = catalog.Elements.GetDictionary("/Names");
			if (names == null)
			{
				names = new PdfDictionary(doc);
				catalog.Elements["/Names"] = names;
			}
			var array = new PdfArray(doc);
			foreach (var a in attachments.OrderBy(x => x.FileName, StringComparer.Ordinal))
			{
				array.Elements.Add(new PdfString(a.FileName ?? ""));
				array.Elements.Add(a.Specification);
			}
			var tree = new PdfDictionary(doc);
			tree.Elements["/Names"] = array;
			names.Elements["/EmbeddedFiles"] = tree;
		}

		#endregion
	}
}

