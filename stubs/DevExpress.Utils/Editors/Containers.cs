// Stand-in for DevExpress XtraTabControl, WizardControl, DataLayoutControl, XtraMessageBox, the
// Xtra file dialogs (WinForms dialogs underneath), SplashScreenManager (a plain wait form) and
// DXErrorProvider (the WinForms ErrorProvider).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraTab
{
	public class XtraTabPage : PanelControl
	{
		public XtraTabPage() { BorderStyle = XtraEditors.Controls.BorderStyles.NoBorder; }
		public override string Text { get { return base.Text; } set { base.Text = value; (Parent as XtraTabControl)?.Invalidate(); } }
		public bool PageVisible { get; set; } = true;
		public bool PageEnabled { get; set; } = true;
		public ImageOptions ImageOptions { get; } = new ImageOptions();
		public string Tooltip { get; set; }
	}

	public class XtraTabPageCollection : CollectionBase
	{
		readonly XtraTabControl owner;
		internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
		public XtraTabPage this[int index] { get { return (XtraTabPage)List[index]; } }
		public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
		public void Add(XtraTabPage page) { List.Add(page); }
		public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) List.Add(p); }
		public void Remove(XtraTabPage page) { List.Remove(page); }
		public void Clear(bool disposePages)
		{
			var pages = List.Cast<XtraTabPage>().ToList();
			Clear();
			if (disposePages) foreach (var p in pages) p.Dispose();
		}
		public int IndexOf(XtraTabPage page) { return List.IndexOf(page); }
		public bool Contains(XtraTabPage page) { return List.Contains(page); }
		protected override void OnInsertComplete(int index, object value) { owner.PageAdded((XtraTabPage)value); }
		protected override void OnRemoveComplete(int index, object value) { owner.PageRemoved((XtraTabPage)value); }
		protected override void OnClear() { foreach (XtraTabPage p in List) owner.Controls.Remove(p); }
		protected override void OnClearComplete() { owner.PagesChanged(); }
	}

	public class TabPageAppearance
	{
		public AppearanceObject Header { get; } = new AppearanceObject();
		public AppearanceObject HeaderActive { get; } = new AppearanceObject();
		public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
		public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
		public AppearanceObject PageClient { get; } = new AppearanceObject();
	}

	public class TabPageChangedEventArgs : EventArgs
	{
		public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
		public XtraTabPage PrevPage { get; private set; }
		public XtraTabPage Page { get; private set; }
	}
	public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
	public enum TabHeaderLocation { Top, Bottom, Left, Right }

	/// <summary>Tab headers along the top; the selected page fills the rest.</summary>
	public class XtraTabControl : BaseStyleControl
	{
		XtraTabPage selected;
		public XtraTabControl() { TabPages = new XtraTabPageCollection(this); Size = new Size(300, 300); }
		public XtraTabPageCollection TabPages { get; private set; }
		public TabPageAppearance AppearancePage { get; } = new TabPageAppearance();
		/// <summary>
		/// HeaderLocation is stored but never read, so headers are always laid out and drawn along
		/// the top in this stub; the DevExpress control places them on the chosen side.
		/// </summary>
		public TabHeaderLocation HeaderLocation { get; set; }
		public DefaultBoolean ShowTabHeader { get; set; }
		public event TabPageChangedEventHandler SelectedPageChanged;
		public event TabPageChangingEventHandler SelectedPageChanging;
		int HeaderHeight { get { return ShowTabHeader == DefaultBoolean.False ? 0 : HeaderFont.Height + 10; } }
		Font HeaderFont { get { return AppearancePage.Header.Options.UseFont ? AppearancePage.Header.Font : Appearance.Options.UseFont ? Appearance.Font : Font; } }
		public XtraTabPage SelectedTabPage
		{
			get { return selected; }
			set
			{
				if (value == selected) return;
				var c = new TabPageChangingEventArgs(selected, value);
				SelectedPageChanging?.Invoke(this, c);
				if (c.Cancel) return;
				var prev = selected; selected = value;
				foreach (XtraTabPage p in TabPages) p.Visible = p == selected;
				LayoutPages(); Invalidate();
				SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, value));
			}
		}
		public int SelectedTabPageIndex { get { return selected == null ? -1 : TabPages.IndexOf(selected); } set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; } }
		internal void PageAdded(XtraTabPage p) { Controls.Add(p); p.Visible = false; if (selected == null) SelectedTabPage = p; PagesChanged(); }
		internal void PageRemoved(XtraTabPage p) { Controls.Remove(p); if (p == selected) SelectedTabPage = TabPages.Count > 0 ? TabPages[0] : null; PagesChanged(); }
		internal void PagesChanged() { LayoutPages(); Invalidate(); }
		void LayoutPages() { foreach (XtraTabPage p in TabPages) p.Bounds = new Rectangle(1, HeaderHeight + 1, Math.Max(0, Width - 2), Math.Max(0, Height - HeaderHeight - 2)); }
		protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutPages(); }
		List<Rectangle> Headers(Graphics g)
		{
			var list = new List<Rectangle>(); int x = 0;
			foreach (XtraTabPage p in TabPages)
			{
				int w = p.PageVisible ? TextRenderer.MeasureText(g, p.Text ?? "", HeaderFont).Width + 20 : 0;
				list.Add(new Rectangle(x, 0, w, HeaderHeight)); x += w;
			}
			return list;
		}
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			using (var g = AppearanceHelper.MeasureGraphics())
			{
				var h = Headers(g);
				for (int i = 0; i < h.Count; i++) if (h[i].Contains(e.Location) && TabPages[i].PageEnabled) { SelectedTabPageIndex = i; return; }
			}
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			var h = Headers(e.Graphics);
			for (int i = 0; i < h.Count; i++)
			{
				if (h[i].Width == 0) continue;
				bool active = TabPages[i] == selected;
				var a = active ? AppearancePage.HeaderActive : AppearancePage.Header;
				var face = a.Options.UseBackColor ? a.BackColor : active ? SystemColors.Window : SystemColors.Control;
				using (var b = new SolidBrush(face)) e.Graphics.FillRectangle(b, h[i]);
				e.Graphics.DrawRectangle(SystemPens.ControlDark, h[i]);
				AppearanceHelper.DrawText(e.Graphics, TabPages[i].Text, a, a.Options.UseFont ? a.Font : HeaderFont, a.Options.UseForeColor ? a.ForeColor : AppearanceHelper.TextColorOn(face, ForeColor), h[i], HorzAlignment.Center);
			}
			e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, HeaderHeight, Width - 1, Height - HeaderHeight - 1);
		}
	}
	public class TabPageChangingEventArgs : CancelEventArgs
	{
		public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
		public XtraTabPage PrevPage { get; private set; }
		public XtraTabPage Page { get; private set; }
	}
	public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
}

namespace DevExpress.XtraWizard
{
	public class BaseWizardPage : PanelControl
	{
		public BaseWizardPage() { BorderStyle = XtraEditors.Controls.BorderStyles.NoBorder; }
		public bool AllowNext { get; set; } = true;
		public bool AllowBack { get; set; } = true;
		public bool AllowCancel { get; set; } = true;
		public bool AllowFinish { get; set; } = true;
	}
	public class WizardPage : BaseWizardPage
	{
		public string DescriptionText { get; set; }
	}
	public class WelcomeWizardPage : BaseWizardPage { public string IntroductionText { get; set; } }
	public class CompletionWizardPage : BaseWizardPage { public string FinishText { get; set; } }

	public class WizardPageCollection : CollectionBase
	{
		readonly WizardControl owner;
		internal WizardPageCollection(WizardControl owner) { this.owner = owner; }
		public BaseWizardPage this[int index] { get { return (BaseWizardPage)List[index]; } }
		public void Add(BaseWizardPage page) { List.Add(page); }
		public void AddRange(BaseWizardPage[] pages) { foreach (var p in pages) List.Add(p); }
		public int IndexOf(BaseWizardPage page) { return List.IndexOf(page); }
		protected override void OnInsertComplete(int index, object value) { owner.PageAdded((BaseWizardPage)value); }
		protected override void OnRemoveComplete(int index, object value) { owner.Controls.Remove((Control)value); }
	}

	public class WizardCommandButtonClickEventArgs : CancelEventArgs
	{
		public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
		public BaseWizardPage Page { get; private set; }
		public bool Handled { get { return Cancel; } set { Cancel = value; } }
	}
	public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);
	public class WizardPageChangedEventArgs : EventArgs
	{
		public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page) { PrevPage = prevPage; Page = page; }
		public BaseWizardPage PrevPage { get; private set; }
		public BaseWizardPage Page { get; private set; }
	}
	public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);
	public enum WizardStyle { Wizard97, WizardAero }

	/// <summary>Pages shown one at a time with a title bar and Back / Next / Cancel buttons.</summary>
	public class WizardControl : BaseStyleControl
	{
		int pageIndex = -1;
		readonly Button back = new Button { Text = "< Back" }, next = new Button { Text = "Next >" }, cancel = new Button { Text = "Cancel" };
		public WizardControl()
		{
			Pages = new WizardPageCollection(this);
			Dock = DockStyle.Fill;
			foreach (var b in new[] { back, next, cancel }) { b.Size = new Size(75, 25); Controls.Add(b); }
			back.Click += (s, e) => { var a = new WizardCommandButtonClickEventArgs(SelectedPage); PrevClick?.Invoke(this, a); if (!a.Cancel) PreviousPage(); };
			next.Click += (s, e) =>
			{
				var a = new WizardCommandButtonClickEventArgs(SelectedPage);
				if (pageIndex >= Pages.Count - 1) { FinishClick?.Invoke(this, a); return; }
				NextClick?.Invoke(this, a); if (!a.Cancel) NextPage();
			};
			cancel.Click += (s, e) => CancelClick?.Invoke(this, new CancelEventArgs());
			Size = new Size(500, 350);
		}
		public WizardPageCollection Pages { get; private set; }
		public string Title { get; set; }
		/// <summary>
		/// WizardStyle is stored but never read, so Wizard97 and WizardAero look the same in this
		/// stub; DevExpress draws a different frame for each style.
		/// </summary>
		public WizardStyle WizardStyle { get; set; }
		public bool CloseEnabled { get; set; } = true;
		public string NextText { get { return next.Text; } set { next.Text = value; } }
		public string PreviousText { get { return back.Text; } set { back.Text = value; } }
		public string CancelText { get { return cancel.Text; } set { cancel.Text = value; } }
		public event WizardCommandButtonClickEventHandler NextClick;
		public event WizardCommandButtonClickEventHandler PrevClick;
		public event CancelEventHandler FinishClick;
		public event CancelEventHandler CancelClick;
		public event EventHandler CloseClick;
		public event WizardPageChangedEventHandler SelectedPageChanged;
		public BaseWizardPage SelectedPage { get { return pageIndex >= 0 && pageIndex < Pages.Count ? Pages[pageIndex] : null; } set { PageIndex = Pages.IndexOf(value); } }
		public int PageIndex
		{
			get { return pageIndex; }
			set
			{
				if (value < -1 || value >= Pages.Count || value == pageIndex) return;
				var prev = SelectedPage; pageIndex = value;
				for (int i = 0; i < Pages.Count; i++) Pages[i].Visible = i == pageIndex;
				UpdateButtons();
				SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, SelectedPage));
				Invalidate();
			}
		}
		public void NextPage() { if (pageIndex < Pages.Count - 1) PageIndex = pageIndex + 1; }
		public void PreviousPage() { if (pageIndex > 0) PageIndex = pageIndex - 1; }
		/// <summary>Asks the host to close the wizard (raises CloseClick).</summary>
		public void ClosePage() { if (CloseEnabled) CloseClick?.Invoke(this, EventArgs.Empty); }
		internal void PageAdded(BaseWizardPage p) { Controls.Add(p); p.Visible = false; LayoutPages(); if (pageIndex < 0) PageIndex = 0; UpdateButtons(); }
		void UpdateButtons()
		{
			var p = SelectedPage;
			back.Enabled = pageIndex > 0 && (p == null || p.AllowBack);
			next.Enabled = p == null || (pageIndex < Pages.Count - 1 ? p.AllowNext : p.AllowFinish);
			next.Text = pageIndex >= Pages.Count - 1 ? "Finish" : "Next >";
			cancel.Enabled = p == null || p.AllowCancel;
		}
		int TitleHeight { get { return string.IsNullOrEmpty(Title) ? 0 : Font.Height * 2; } }
		void LayoutPages()
		{
			int bottom = Height - 40;
			foreach (BaseWizardPage p in Pages) p.Bounds = new Rectangle(0, TitleHeight, Width, Math.Max(0, bottom - TitleHeight));
			cancel.Location = new Point(Width - 85, bottom + 8); next.Location = new Point(Width - 170, bottom + 8); back.Location = new Point(Width - 250, bottom + 8);
		}
		protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutPages(); }
		protected override void OnPaint(PaintEventArgs e)
		{
			if (Appearance.Options.UseBackColor) using (var b = new SolidBrush(Appearance.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
			if (TitleHeight > 0) TextRenderer.DrawText(e.Graphics, Title, new Font(Font, FontStyle.Bold), new Rectangle(8, 0, Width - 16, TitleHeight), ForeColor, TextFormatFlags.VerticalCenter);
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 40, Width, Height - 40);
		}
	}
}

namespace DevExpress.XtraDataLayout
{
	/// <summary>A layout control with a DataSource; its items are built by the code.</summary>
	public class DataLayoutControl : XtraLayout.LayoutControl
	{
		public object DataSource { get; set; }
		public string DataMember { get; set; }
		public bool AutoRetrieveFields { get; set; }
		/// <summary>
		/// Does nothing in this stub, so no layout items appear for the DataSource; in DevExpress
		/// it generates items for the data source fields.
		/// </summary>
		public void RetrieveFields() { }
	}
}

namespace DevExpress.XtraSplashScreen
{
	public enum SplashFormStartPosition { Default, Manual }
	public class WaitForm : XtraForm
	{
		public virtual void SetCaption(string caption) { Text = caption; }
		public virtual void SetDescription(string description) { }
		public virtual void ProcessCommand(Enum cmd, object arg) { }
	}
	/// <summary>Shows a small wait window while long work runs.</summary>
	public class SplashScreenManager : Component
	{
		static Form current;
		public static SplashScreenManager Default { get; private set; }
		public static void ShowDefaultWaitForm() { ShowDefaultWaitForm("Please wait", "Loading..."); }
		/// <summary>
		/// The wait form is a plain Form shown on the calling thread, so it only repaints when that
		/// thread pumps messages; DevExpress runs its splash forms on a separate thread.
		/// </summary>
		public static void ShowDefaultWaitForm(string caption, string description)
		{
			CloseForm();
			current = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterScreen, Size = new Size(260, 90), Text = caption, TopMost = true, ShowInTaskbar = false };
			current.Controls.Add(new Label { Text = description, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
			current.Show();
			current.Refresh();
		}
		public static void ShowForm(Type formType) { ShowForm(null, formType, true, true, false); }
		/// <summary>
		/// useFadeIn, useFadeOut and throwExceptionIfAlreadyOpened are ignored: an open form is
		/// silently closed and replaced, whereas DevExpress throws when that flag is true and a
		/// splash form is already shown.
		/// </summary>
		public static void ShowForm(Form parent, Type formType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
		{
			CloseForm();
			current = (Form)Activator.CreateInstance(formType);
			current.StartPosition = FormStartPosition.CenterScreen;
			current.Show(parent);
		}
		public static void CloseForm() { CloseForm(false); }
		/// <summary>
		/// throwExceptionIfAlreadyClosed is ignored, so closing when nothing is open does nothing;
		/// DevExpress throws when the flag is true and no splash form is open.
		/// </summary>
		public static void CloseForm(bool throwExceptionIfAlreadyClosed) { if (current != null) { current.Close(); current.Dispose(); current = null; } }
		public static bool IsSplashFormVisible { get { return current != null; } }
	}
}

namespace DevExpress.XtraEditors
{
	/// <summary>A message box (the WinForms one).</summary>
	public static class XtraMessageBox
	{
		/// <summary>
		/// AllowHtmlText has no effect in this stub: every overload below strips the HTML tags and
		/// shows the standard WinForms MessageBox, while DevExpress shows its own skinned box that
		/// can render the markup.
		/// </summary>
		public static bool AllowHtmlText { get; set; }
		public static DialogResult Show(string text) { return MessageBox.Show(HtmlText.Strip(text)); }
		public static DialogResult Show(string text, string caption) { return MessageBox.Show(HtmlText.Strip(text), caption); }
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(HtmlText.Strip(text), caption, buttons); }
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(HtmlText.Strip(text), caption, buttons, icon); }
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(HtmlText.Strip(text), caption, buttons, icon, defaultButton); }
		public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, HtmlText.Strip(text)); }
		public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, HtmlText.Strip(text), caption); }
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, HtmlText.Strip(text), caption, buttons); }
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, HtmlText.Strip(text), caption, buttons, icon); }
	}

	/// <summary>Base of the Xtra file dialogs: the WinForms dialog underneath.</summary>
	public abstract class XtraFileDialogBase : Component
	{
		protected abstract FileDialog Dialog { get; }
		public string FileName { get { return Dialog.FileName; } set { Dialog.FileName = value; } }
		public string[] FileNames { get { return Dialog.FileNames; } }
		public string Filter { get { return Dialog.Filter; } set { Dialog.Filter = value; } }
		public int FilterIndex { get { return Dialog.FilterIndex; } set { Dialog.FilterIndex = value; } }
		public string InitialDirectory { get { return Dialog.InitialDirectory; } set { Dialog.InitialDirectory = value; } }
		public string Title { get { return Dialog.Title; } set { Dialog.Title = value; } }
		public string DefaultExt { get { return Dialog.DefaultExt; } set { Dialog.DefaultExt = value; } }
		public bool AddExtension { get { return Dialog.AddExtension; } set { Dialog.AddExtension = value; } }
		public bool CheckFileExists { get { return Dialog.CheckFileExists; } set { Dialog.CheckFileExists = value; } }
		public bool CheckPathExists { get { return Dialog.CheckPathExists; } set { Dialog.CheckPathExists = value; } }
		public bool RestoreDirectory { get { return Dialog.RestoreDirectory; } set { Dialog.RestoreDirectory = value; } }
		public DialogResult ShowDialog() { return Dialog.ShowDialog(); }
		public DialogResult ShowDialog(IWin32Window owner) { return Dialog.ShowDialog(owner); }
		protected override void Dispose(bool disposing) { if (disposing) Dialog.Dispose(); base.Dispose(disposing); }
	}
	public class XtraOpenFileDialog : XtraFileDialogBase
	{
		readonly OpenFileDialog dialog = new OpenFileDialog();
		protected override FileDialog Dialog { get { return dialog; } }
		public bool Multiselect { get { return dialog.Multiselect; } set { dialog.Multiselect = value; } }
		public System.IO.Stream OpenFile() { return dialog.OpenFile(); }
	}
	public class XtraSaveFileDialog : XtraFileDialogBase
	{
		readonly SaveFileDialog dialog = new SaveFileDialog();
		protected override FileDialog Dialog { get { return dialog; } }
		public bool OverwritePrompt { get { return dialog.OverwritePrompt; } set { dialog.OverwritePrompt = value; } }
	}
	public class XtraFolderBrowserDialog : Component
	{
		readonly FolderBrowserDialog dialog = new FolderBrowserDialog();
		public string SelectedPath { get { return dialog.SelectedPath; } set { dialog.SelectedPath = value; } }
		public string Description { get { return dialog.Description; } set { dialog.Description = value; } }
		public string Title { get { return dialog.Description; } set { dialog.Description = value; } }
		public bool ShowNewFolderButton { get { return dialog.ShowNewFolderButton; } set { dialog.ShowNewFolderButton = value; } }
		public DialogResult ShowDialog() { return dialog.ShowDialog(); }
		public DialogResult ShowDialog(IWin32Window owner) { return dialog.ShowDialog(owner); }
		protected override void Dispose(bool disposing) { if (disposing) dialog.Dispose(); base.Dispose(disposing); }
	}
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
	public enum ErrorType { None, Default, Information, Warning, Critical, User1 }
	/// <summary>Shows an error icon beside a control (the WinForms ErrorProvider).</summary>
	public class DXErrorProvider : Component, ISupportInitialize
	{
		readonly ErrorProvider provider = new ErrorProvider();
		public DXErrorProvider() { }
		public DXErrorProvider(IContainer container) { container?.Add(this); }
		public ContainerControl ContainerControl { get { return provider.ContainerControl; } set { provider.ContainerControl = value; } }
		public void SetError(Control control, string text) { provider.SetError(control, text ?? ""); }
		/// <summary>
		/// Every ErrorType other than None shows the same WinForms error icon in this stub;
		/// DXErrorProvider draws a different icon for each type.
		/// </summary>
		public void SetError(Control control, string text, ErrorType type) { provider.SetError(control, type == ErrorType.None ? "" : text ?? ""); }
		public string GetError(Control control) { return provider.GetError(control); }
		/// <summary>
		/// HasErrors is never set in this stub, so it always reads false; in DevExpress it is true
		/// while any control has an error.
		/// </summary>
		public bool HasErrors { get; private set; }
		public void ClearErrors() { provider.Clear(); }
		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevExpress.XtraEditors.Filtering
{
	public class FilterControl : BaseControl { public object SourceControl { get; set; } }
}

namespace DevExpress.XtraEditors.Paint
{
	public static class XPaint { public static Graphics Graphics { get { return null; } } }
}

namespace DevExpress.XtraEditors.Constraints
{
	public class ConstraintsHelper { }
}

namespace DevExpress.Utils.Serializing
{
	public enum XtraSerializationVisibility { Hidden, Visible, Content, Collection, Reference, SimpleCollection, NameCollection }
	[AttributeUsage(AttributeTargets.Property)]
	public class XtraSerializablePropertyAttribute : Attribute
	{
		public XtraSerializablePropertyAttribute() { }
		public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility) { Visibility = visibility; }
		public XtraSerializationVisibility Visibility { get; private set; }
	}
}

namespace DevExpress.Utils.Extensions
{
	public static class ControlExtensions
	{
		public static void InvokeIfRequired(this Control control, Action action) { if (control.InvokeRequired) control.Invoke(action); else action(); }
	}
}

namespace DevExpress.Utils.MVVM
{
	public class MVVMContext : Component
	{
		public MVVMContext() { }
		public MVVMContext(IContainer container) { container?.Add(this); }
		public Type ViewModelType { get; set; }
		public Control ContainerControl { get; set; }
	}
}

namespace DevExpress.Utils.MVVM.Services
{
	public interface IMessageBoxService { }
}
