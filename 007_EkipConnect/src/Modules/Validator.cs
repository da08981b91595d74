using System.Linq;

namespace EkipConnect.Modules
{
    /// <summary>
    /// A rule that an edited text must meet; Message tells the user what is wrong when it fails.
    /// </summary>
    public abstract class Validator
    {
        protected Validator(string message)
        {
            Message = message;
        }

        public string Message { get; }

        public abstract bool Validate(string text);
    }

    /// <summary>
    /// Fails on a null, empty or blank text.
    /// </summary>
    public class RequiredValidator : Validator
    {
        public RequiredValidator(string message) : base(message)
        {
        }

        public override bool Validate(string text) => !string.IsNullOrWhiteSpace(text);
    }

    /// <summary>
    /// Passes when the length lies between the two bounds, both included; a null text counts as
    /// empty.
    /// </summary>
    public class LengthValidator : Validator
    {
        private readonly int _minLength;
        private readonly int _maxLength;

        public LengthValidator(int minLength, int maxLength, string message) : base(message)
        {
            _minLength = minLength;
            _maxLength = maxLength;
        }

        public override bool Validate(string text)
        {
            var length = text?.Length ?? 0;
            return length >= _minLength && length <= _maxLength;
        }
    }

    /// <summary>
    /// Passes when every char is a letter, a digit, a space or one of the listed punctuation
    /// marks; markup and control chars fail.
    /// </summary>
    public class AllowedCharValidator : Validator
    {
        private const string ALLOWED_PUNCTUATION = " .,;:-_@#&+()/!?$%*='";

        public AllowedCharValidator(string message) : base(message)
        {
        }

        public override bool Validate(string text)
            => text == null || text.All(c => char.IsLetterOrDigit(c) || ALLOWED_PUNCTUATION.IndexOf(c) >= 0);
    }
}
