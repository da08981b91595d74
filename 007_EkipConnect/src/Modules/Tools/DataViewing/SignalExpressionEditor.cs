/*
 * A themed WinForms control hosts a DevExpress expression editor, docked to fill it, and exposes
 * that editor's context and entered expression. The nested editor builds its context with a color
 * provider taken from the default look-and-feel. When its control is created, it takes its back
 * color from the current theme and sets fixed pixel fonts on its split panels, error grid, tree
 * list, rich edit text and tooltips. Autocomplete windows get their font as each one is created.
 */
namespace EkipConnect.Modules.Tools.DataViewing
{
    using DevExpress.Data.Controls.ExpressionEditor;
    using DevExpress.DataAccess.ExpressionEditor;
    using DevExpress.DataAccess.Native.ExpressionEditor;
    using DevExpress.DataAccess.UI.ExpressionEditor;
    using DevExpress.DataAccess.UI.Native.ExpressionEditor;
    using DevExpress.LookAndFeel;
    using EkipConnect.Helpers;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    public class SignalExpressionEditor : ThemedControl
    {
        private IContainer components = null;
        /// <summary>
        /// The field initializer builds the editor before the constructor runs InitializeComponent;
        /// it is added to Controls only afterwards, where its fill docking sizes it to this
        /// control.
        /// </summary>
        private MyExpressionEditor _expressionEditor = new MyExpressionEditor();

        public SignalExpressionEditor()
        {
            this.InitializeComponent();
            this.Controls.Add(_expressionEditor);
        }

        /// <summary>
        /// Ready right after construction, because the nested editor assigns Context in its own
        /// constructor.
        /// </summary>
        public ExpressionEditorContext Context { get { return _expressionEditor.Context; } }

        public string Expression { get { return _expressionEditor.Expression; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoSize = true;
            this.Name = "SignalExpressionEditor";
            this.Size = new Size(405, 424);
            this.ResumeLayout(false);
        }

        [Obfuscation(Exclude = true)]
        private class MyExpressionEditor : ExpressionEditorControl
        {
            private static readonly Font IntelliSenseFont = new Font("Helvetica Neue eText Pro Light", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            private static readonly Font ControlsFont = new Font("Helvetica Neue eText Pro Light", 11, FontStyle.Regular, GraphicsUnit.Pixel);

            public MyExpressionEditor()
            {
                var provider = new ExpressionEditorColorProvider(UserLookAndFeel.Default);
                Dock = DockStyle.Fill;
                Context = ExpressionEditorContextHelper.CreateContext(false, false, provider);
            }

            protected override IAutoCompleteWindow CreateIntelliSenseWindow()
            {
                // Every nested control of the base window gets the shared 12 px font before the
                // window is returned.
                var window = base.CreateIntelliSenseWindow();
                foreach (var control in (window as Control).GetAllControls())
                    control.Font = IntelliSenseFont;
                return window;
            }

            protected override void OnCreateControl()
            {
                // The base call runs first, and only then are the theme color and fonts applied.
                base.OnCreateControl();
                this.Appearance.BackColor = ThemeManager.Theme.SkinBackColor2;
                setControlsFont();
            }

            private void setControlsFont()
            {
                foreach (var control in SplitContainer.GetAllControls())
                    control.Font = ControlsFont;
                // Each column's cell and header appearance share one newly created font.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in GridErrorsView.Columns)
                    col.AppearanceCell.Font = col.AppearanceHeader.Font = new Font("Helvetica Neue eText Pro Light", 12, FontStyle.Regular, GraphicsUnit.Pixel);
                this.GridErrorsView.Appearance.Row.Font = new Font("Helvetica Neue eText Pro Light", 12, FontStyle.Regular, GraphicsUnit.Pixel);

                // Only the first TreeList found among all descendants is restyled; when none
                // exists, this step is skipped.
                var tree = this.GetAllControls().OfType<DevExpress.XtraTreeList.TreeList>().FirstOrDefault();
                if (tree != null)
                    tree.Appearance.Row.Font = new Font("Helvetica Neue eText Pro Medium", 11, FontStyle.Regular, GraphicsUnit.Pixel);

                this.RichEdit.Appearance.Text.Font = new Font("Helvetica Neue eText Pro Light", 12, FontStyle.Regular, GraphicsUnit.Pixel);
                // Tooltips use a smaller 10 px font than the rest of the editor.
                this.ToolTipController.Appearance.Font = new Font("Helvetica Neue eText Pro Light", 10, FontStyle.Regular, GraphicsUnit.Pixel);
            }
        }
    }
}
