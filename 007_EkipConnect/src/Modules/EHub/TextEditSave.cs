/*
 * Supplies a TextEdit as the EditSaveControl's editor and exposes that same instance through
 * TextEdit, so the designer serializes its settings as content.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.EHub
{
    /// <summary>
    /// EditSaveControl whose editor is a plain text box.
    /// </summary>
    public class TextEditSave : EditSaveControl
    {
        private readonly TextEdit _textEdit = new TextEdit();

        public TextEditSave()
        {
            editor = _textEdit;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextEdit TextEdit
        {
            get { return _textEdit; }
        }
    }
}
