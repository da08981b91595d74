// Stand-in for Microsoft.Reporting.WinForms: parameters, data sources, document map and event types the report
// viewer's callers use.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Microsoft.Reporting.WinForms
{
	public class ReportParameter
	{
		public ReportParameter(string name, string value) : this(name, value, true) { }
		public ReportParameter(string name, string value, bool visible) { Name = name; Values.Add(value); Visible = visible; }
		public string Name { get; set; }
		public List<string> Values { get; } = new List<string>();
		public bool Visible { get; set; }
	}

	public class ReportParameterInfo
	{
		/// <summary>
		/// Holds only a name and values. The library's class also carries the data type, prompt,
		/// valid values and other properties, which callers cannot read here.
		/// </summary>
		internal ReportParameterInfo(string name, IList<string> values) { Name = name; Values = values; }
		public string Name { get; }
		public IList<string> Values { get; }
	}

	public class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
	{
		internal ReportParameterInfoCollection(IList<ReportParameterInfo> list) : base(list) { }
		/// <summary>The parameter of that name; an unknown name throws, naming it.</summary>
		public ReportParameterInfo this[string name]
		{
			get
			{
				foreach (var p in this) if (p.Name == name) return p;
				throw new ArgumentException("The report has no parameter " + name);
			}
		}
	}

	public class ReportDataSource
	{
		public ReportDataSource() { }
		public ReportDataSource(string name, object value) { Name = name; Value = value; }
		public string Name { get; set; }
		/// <summary>A DataTable, DataView, BindingSource or other list of rows.</summary>
		public object Value { get; set; }
	}

	public class ReportDataSourceCollection : Collection<ReportDataSource>
	{
		public ReportDataSource this[string name]
		{
			get { foreach (var d in this) if (d.Name == name) return d; return null; }
		}
	}

	public class DocumentMapNode
	{
		internal DocumentMapNode(string label, string id) { Label = label; Id = id; }
		public string Label { get; }
		public string Id { get; }
		public IList<DocumentMapNode> Children { get; } = new List<DocumentMapNode>();
	}

	public class Warning
	{
		/// <summary>
		/// Message is the only member, unlike the library's Warning, which also has Code, Severity,
		/// ObjectName and ObjectType.
		/// </summary>
		public string Message { get; internal set; }
	}

	public class DocumentMapNavigationEventArgs : CancelEventArgs
	{
		public DocumentMapNavigationEventArgs(string docMapID) { DocumentMapId = docMapID; }
		public string DocumentMapId { get; }
	}

	public class DrillthroughEventArgs : CancelEventArgs
	{
		public DrillthroughEventArgs(string reportPath, Report report) { ReportPath = reportPath; Report = report; }
		public string ReportPath { get; }
		public Report Report { get; }
	}

	public class BookmarkNavigationEventArgs : CancelEventArgs
	{
		public BookmarkNavigationEventArgs(string bookmarkId) { BookmarkId = bookmarkId; }
		public string BookmarkId { get; }
	}

	public class RenderingCompleteEventArgs : EventArgs
	{
		public RenderingCompleteEventArgs(Exception exception) { Exception = exception; }
		public Exception Exception { get; }
	}

	public delegate void DocumentMapNavigationEventHandler(object sender, DocumentMapNavigationEventArgs e);
	public delegate void DrillthroughEventHandler(object sender, DrillthroughEventArgs e);
	public delegate void BookmarkNavigationEventHandler(object sender, BookmarkNavigationEventArgs e);
	public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);
}
