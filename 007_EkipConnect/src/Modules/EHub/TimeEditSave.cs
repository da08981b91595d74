using System.ComponentModel;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.EHub
{
    /// <summary>
    /// EditSaveControl whose editor is a date and time box.
    /// </summary>
    public class TimeEditSave : EditSaveControl
    {
        private readonly TimeEdit _timeEdit = new TimeEdit();

        public TimeEditSave()
        {
            editor = _timeEdit;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TimeEdit TimeEdit
        {
            get { return _timeEdit; }
        }
    }
}
