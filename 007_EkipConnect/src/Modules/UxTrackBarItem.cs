/*
 * Pairs an edit value with its display text as one entry for a track bar position.
 */
namespace EkipConnect.Modules
{
    public class UxTrackBarItem
    {
        public UxTrackBarItem(object editValue, string text)
        {
            EditValue = editValue;
            Text = text;
        }
        public object EditValue { get; set; }
        public string Text { get; set; }         
    }
}
