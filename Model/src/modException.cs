/*
 * Carries error information as plain strings: message type and text, exception message and text,
 * header, details and stack trace. It also holds an ExceptionType value and a public LogError
 * field. Properties are simple field wrappers with no change notification, each marked DataMember,
 * and the class is marked Serializable. Shared string constants supply fixed header and separator
 * values.
 */
using System;
using System.Runtime.Serialization;
using Model.Settings;

namespace Model
{
    [Serializable]
    public class modException
    {
        /// <summary>
        /// Holds the default of Model.Settings.ExceptionType until set.
        /// </summary>
        private Model.Settings.ExceptionType _ExceptionType;
        private string _ExceptionStackTrace;
        private string _Details;
        private string _Header;
        private string _Exception;
        private string _ExceptionMessage;
        private string _MessageType;
        private string _Message;

        /// <summary>
        /// LogError is a public field, not a property, and unlike the properties it carries no
        /// DataMember attribute.
        /// </summary>
        public string LogError;

        [DataMember]
        public string MessageType
        {
            get
            {
                return _MessageType;
            }
            set
            {
                _MessageType = value;
            }
        }

        [DataMember]
        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                _Message = value;
            }
        }

        [DataMember]
        public string ExceptionMessage
        {
            get
            {
                return _ExceptionMessage;
            }
            set
            {
                _ExceptionMessage = value;
            }
        }
       
        [DataMember]
        public string Exception
        {
            get
            {
                return _Exception;
            }
            set
            {
                _Exception = value;
            }
        }
        
        [DataMember]
        public string Header
        {
            get
            {
                return _Header;
            }
            set
            {
                _Header = value;
            }
        }

        [DataMember]
        public string Details
        {
            get
            {
                return _Details;
            }
            set
            {
                _Details = value;
            }
        }

        [DataMember]
        public string ExceptionStackTrace
        {
            get
            {
                return _ExceptionStackTrace;
            }
            set
            {
                _ExceptionStackTrace = value;
            }
        }

        [DataMember]
        public Settings.ExceptionType ExceptionType
        {
            get
            {
                return _ExceptionType;
            }
            set
            {
                _ExceptionType = value;
            }
        }

        /// <summary>
        /// Because these are const, their values are compiled into any calling assembly, so
        /// changing them requires rebuilding the callers.
        /// </summary>
        public const string ErrorDetailsSeperator = "##Details##";
        public const string UnHandledOracleException = "UnHandled OracleException";
        public const string UnHandledExceptionInDAL = "UnHandled Exception in DAL";
        public const string HandledExceptionInBLL = "Exception";
        /// <summary>
        /// DefaultHeader is not applied automatically; Header stays null until something sets it.
        /// </summary>
        public const string DefaultHeader = "Default";
    }
}
