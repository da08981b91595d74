/*
 * A bindable message entry with a timestamp, an info type, text and details. Each property except
 * Id is set through the base class's SetProperty.
 */
using System;
using EkipConnect.Helpers;
using EkipConnect.Models.Testing;

namespace EkipConnect.Modules.Tools.Testing
{
    public class TestMessage : NotifyPropertyChangedBase
    {
        #region private fields

        private DateTime    _timestamp;
        private TestInfoType _infoType;
        private string      _text;
        private string      _details;

        #endregion

        #region public properties

        /// <summary>
        /// Plain auto property, so assigning it raises no change notification.
        /// </summary>
        public string Id { get; set; }

        public DateTime Timestamp
        {
            get { return _timestamp; }
            set
            {
                SetProperty(ref _timestamp, value);
            }
        }

        public TestInfoType InfoType
        {
            get { return _infoType; }
            set
            {
                SetProperty(ref _infoType, value);
            }
        }

        public string Text
        {
            get { return _text; }
            set
            {
                SetProperty(ref _text, value);
            }
        }

        public string Details
        {
            get { return _details; }
            set
            {
                SetProperty(ref _details, value);
            }
        }

        #endregion
    }
}
