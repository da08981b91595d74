/*
 * An application exception that also carries a numeric code, a level, and the class and method it
 * relates to. The class and method names can be set explicitly. When they are not set, they are
 * derived from Method. Method in turn falls back to the runtime's TargetSite, the method that
 * threw.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace EkipConnect.Helpers.Functions
{
    [Serializable]
    public class ExceptionBase : ApplicationException
    {
        private string _className;
        private string _metodName;
        private MethodBase _metodo;

        /// <summary>
        /// A public field, not a property, that starts at Unknown until the code that throws sets
        /// it.
        /// </summary>
        public ExceptionLevel ExceptionLevel = ExceptionLevel.Unknown;

        public ExceptionBase() { }
        public ExceptionBase(string message) : base(message) { }
        public ExceptionBase(string message, System.Exception innerException) : base(message, innerException) { }
        protected ExceptionBase(System.Runtime.Serialization.SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }

        public long Code { get; set; }
        
        public string ClassName
        {
            get
            {
                // A null backing field means "not set", so explicitly assigning null restores the
                // derived value.
                if (_className == null)
                {
                    return Method?.DeclaringType?.Name;
                }
                return _className;
            }
            set => _className = value;
        }

        public string MetodName
        {
            get
            {
                if (_metodName == null)
                {
                    return Method?.Name;
                }
                return _metodName;
            }
            set => _metodName = value;
        }

        public MethodBase Method
        {
            get
            {
                // TargetSite is filled by the runtime once the exception has been thrown, so
                // before that both fallbacks give null.
                if (_metodo == null && TargetSite != null)
                {
                    return TargetSite;
                }
                return _metodo;
            }
            set => _metodo = value;
        }
    }
}
