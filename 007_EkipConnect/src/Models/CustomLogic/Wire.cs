namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// A line of the system diagram between two element pins; either end may be loose (null).
    /// </summary>
    public class Wire : Element
    {
        private Pin _begin;
        private Pin _end;
        private Thickness _thickness;

        public Wire() { }

        public Wire(string id) : base(id) { }

        public Pin Begin
        {
            get => _begin;
            set => SetProperty(ref _begin, value);
        }

        public Pin End
        {
            get => _end;
            set => SetProperty(ref _end, value);
        }

        public Thickness Thickness
        {
            get => _thickness;
            set => SetProperty(ref _thickness, value);
        }
    }

    /// <summary>
    /// A free text of the system diagram.
    /// </summary>
    public class TextElement : Element
    {
        private string _content;

        public TextElement() { }

        public TextElement(string id) : base(id) { }

        public string Content
        {
            get => _content;
            set => SetProperty(ref _content, value);
        }
    }
}
