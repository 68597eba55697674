/*
 * Builds the client-side WCF setup for calls to the data services. CreateBasicHttpBinding returns
 * a binding with its size limits and timeouts raised. LdCustomBehavior, once added to an endpoint,
 * installs an LdMessageInspector that puts an Identity header carrying the serialized current user
 * on every outgoing request. The user bytes are taken when the behavior is applied, so the static
 * User._Current must be set before the client channel is built.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;

using Model.Helper;
using System.Xml;

namespace CYLEDOR
{
    public class DefineBinding
    {
        #region Member
        /// <summary>
        /// All three service locations hold the same relative path.
        /// </summary>
        public const string DataOperationServiceLocation = "../Services/DataOperations.svc";
        public const string ImportExportServiceLocation = "../Services/DataOperations.svc";
        public const string UploadServiceLocation = "../Services/DataOperations.svc";

        #endregion

        #region  Basic Http Binding
        public static System.ServiceModel.BasicHttpBinding
        CreateBasicHttpBinding()
        {
            BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding();
            //see http://msdn.microsoft.com/en-us/library/system.servicemodel.basichttpbinding.aspx
            binding.MaxReceivedMessageSize = Int32.MaxValue;
            // MaxBufferSize matches MaxReceivedMessageSize, since BasicHttpBinding requires the
            // two to be equal in its default buffered transfer mode.
            binding.MaxBufferSize = Int32.MaxValue;
            // Each timeout is 59 minutes, so long-running calls are not cut short.
            binding.OpenTimeout = new TimeSpan(0, 59, 0);
            binding.CloseTimeout = new TimeSpan(0, 59, 0);
            binding.ReceiveTimeout = new TimeSpan(0, 59, 0);
            binding.SendTimeout = new TimeSpan(0, 59, 0);
            // Setting the reader quotas to Int32.MaxValue lifts the XML depth, string, array and
            // name-table limits, so large payloads can be deserialized.
            binding.ReaderQuotas = new XmlDictionaryReaderQuotas()
            {
                MaxDepth = Int32.MaxValue,
                MaxStringContentLength = Int32.MaxValue,
                MaxArrayLength = Int32.MaxValue,
                MaxBytesPerRead = Int32.MaxValue,
                MaxNameTableCharCount = Int32.MaxValue
            };
            return binding;
        }
        #endregion

    }
    public class LdCustomBehavior : IEndpointBehavior
    {
        #region IEndpointBehavior Members

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Serializes User._Current at the moment the behavior is applied, and the inspector
            // keeps those bytes for the life of the client.
            clientRuntime.MessageInspectors.Add(new LdMessageInspector(Serialization.Server.Serialize(User._Current)));
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }

        public void Validate(ServiceEndpoint endpoint) { }

        #endregion
    }
    public class LdMessageInspector : IClientMessageInspector
    {
        #region Member
        private byte[] mCurrUser = null;
        public byte[] CurrUserObj
        {
            get
            {
                // Reading the property before a value is set throws an exception rather than
                // returning null.
                if (mCurrUser == null)
                {
                    throw new Exception("Cannnot make a Server Request.Please pass valid UserTokens");
                }

                return mCurrUser;
            }
            set
            {
                mCurrUser = value;
            }
        }
        #endregion

        #region Constructor
        public LdMessageInspector(Model.Settings.modZipClass vCurrUserObj)
        {
            // Takes the zipped bytes of the serialized user. A null argument throws
            // NullReferenceException here.
            CurrUserObj = vCurrUserObj.ZipFileBytes;
        }

        #endregion

        #region Function
        public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
        {

        }

        public object BeforeSendRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel)
        {
            // The header's namespace is an encrypted constant and its content is the stored user
            // bytes, and it is added to each request before sending.
            MessageHeader header = MessageHeader.CreateHeader("Identity", EncryptionUtility.Encrypt("CYLEDOR"), mCurrUser);
            request.Headers.Add(header);

            // No correlation state is needed, because AfterReceiveReply does nothing with it.
            return null;
        }        
        #endregion
    }
}
