/*
 * Carries a second exception beside the usual inner one: InnerException is the primary failure and
 * NestedException the one raised after it. Both constructors set the nested exception.
 * GetObjectData saves it under the key "NestedException" and the serialization constructor reads
 * it back under the same key, so the two must stay in step. ToString merges the type, the message
 * and both exception texts into one block.
 */
using System;
using System.Runtime.Serialization;
using System.Security;

namespace CrtImplementationDetails
{
    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        /// <summary>
        /// Placeholders: {0} the type, {1} the message, {2} the primary (inner) exception text, {3}
        /// the nested exception text.
        /// </summary>
        private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

        private System.Exception nestedException;

        protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Key and type must match what GetObjectData writes, or deserialization fails to find
            // the value.
            NestedException = (System.Exception)info.GetValue("NestedException", typeof(System.Exception));
        }

        public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }

        public System.Exception NestedException
        {
            get
            {
                return nestedException;
            }
            set
            {
                nestedException = value;
            }
        }

        public override string ToString()
        {
            string text;
            // A missing exception leaves its section empty instead of failing, and the same holds
            // for NestedException below.
            if (InnerException != null)
            {
                text = InnerException.ToString();
            }
            else
            {
                string empty = string.Empty;
                text = empty;
            }
            string text2;
            if (NestedException != null)
            {
                text2 = NestedException.ToString();
            }
            else
            {
                string empty = string.Empty;
                text2 = empty;
            }
            // A null Message prints as empty text between the type name and the primary section.
            return string.Format(formatString, GetType(), (Message == null) ? string.Empty : Message, text, text2);
        }

        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data is written first, so the message and inner exception are kept along with
            // the nested one.
            base.GetObjectData(info, context);
            info.AddValue("NestedException", NestedException, typeof(System.Exception));
        }
    }
}
