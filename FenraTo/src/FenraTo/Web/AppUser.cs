/*
 * Resolves the calling user and report token for service operations. GetUserObj decompresses and
 * deserializes a user carried in an incoming message header; it falls back to a cached file under
 * the application base directory when header reading throws or there is no operation context.
 * IsValidToken repeats the header decode without any fallback. GetRequestToken decrypts two HTTP
 * request headers into a report token, and the DisposeService overloads call Dispose through
 * reflection on a service instance and, optionally, on the modUser fields of a parent.
 */
using System;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Reflection;
using System.IO;
using System.Threading;
using DevExpress.XtraReports.UI;
using System.ServiceModel.Channels;
using AldeRia;
using System.ServiceModel.Activation;
using A;
using System.Globalization;

namespace FenraTo.Web
{
    public class AppUser
    {
        #region Constractor
        public AppUser() { }
        #endregion

        #region Methods
        
        public static Model.modUser GetUserObj()
        {
            // The culture is set before any early return, so even a null result leaves the thread
            // with this culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(U.CodePage);
            // Group sizes of 3 then 2 make 1234567 format as 12,34,567.
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSizes = new int[] {3, 2, 2, 2, 2, 2};
            if (OperationContext.Current != null)
            {
                
                MessageHeaders headers = OperationContext.Current.IncomingMessageHeaders;
                // With two or fewer headers the method returns null and does not read the cache
                // file.
                if (headers.Count > 2)
                {
                    try
                    {
                        Model.ListContainer mUserList = new Model.ListContainer();
                        // GetHeader throws when the header is missing, which sends control to the
                        // catch and its file fallback.
                        mUserList = headers.GetHeader<Model.ListContainer>(miscFunscs.EvlaroToken, miscFunscs.cEvlaRoNameSpace);

                        return (Model.modUser)Serialization.Server.Deserialize(BLL.Compressor.getUncompressByteArray(mUserList.ListItem, ""), typeof(Model.modUser), typeof(Model.Login.ReportSetting));// deserialize the session: a user and nothing else
                    }
                    catch (Exception ex)
                    {
                        //kiem file./ neu ko co file thi tiep tuc
                        if (System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "/CacheControls/UserData.bin"))
                        {
                            // The cached file is decompressed and deserialized the same way as the
                            // header bytes, but without the known types.
                            byte[] cFileArray = BLL.Compressor.ConvertFileToByteArr(AppDomain.CurrentDomain.BaseDirectory + "/CacheControls/UserData.bin");
                            byte[] cFileArrayUnCompress = BLL.Compressor.getUncompressByteArray(cFileArray, "");
                            return Serialization.Server.Deserialize(cFileArrayUnCompress) as Model.modUser;
                        }
                        else return null;
                    }

                }

                return null;
            }
            
            //nếu không tồn tại message yêu cầu header ==> truy vấn lấy thông tin session từ file
            if (System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "/CacheControls/UserData.bin"))
            {
                // Reached only when there is no operation context, such as a call made outside a
                // service request.
                byte[] cFileArray = BLL.Compressor.ConvertFileToByteArr(AppDomain.CurrentDomain.BaseDirectory + "/CacheControls/UserData.bin");
                byte[] cFileArrayUnCompress = BLL.Compressor.getUncompressByteArray(cFileArray, "");
                return Serialization.Server.Deserialize(cFileArrayUnCompress) as Model.modUser;
            }
            else
                return null;
        }

        public static bool IsValidToken()
        {
            // There is no null check on the context and no catch, so a missing context or header
            // raises an exception instead of returning false.
            MessageHeaders headers = OperationContext.Current.IncomingMessageHeaders;
            Model.ListContainer mUserList = new Model.ListContainer();
            mUserList = headers.GetHeader<Model.ListContainer>(miscFunscs.EvlaroToken, miscFunscs.cEvlaRoNameSpace);
            Model.modUser mUser = (Model.modUser)Serialization.Server.Deserialize(BLL.Compressor.getUncompressByteArray(mUserList.ListItem, ""), typeof(Model.modUser), typeof(Model.Login.ReportSetting));
            if (mUser != null)
                return true;
            else return false;
        }

        public static Model.modReportToken GetRequestToken()
        {
            Model.modReportToken mToken = null;
            var mMessage = WebOperationContext.Current;
            // GetValues returns null when the header is absent, and the null-conditional chain
            // also covers calls made without a web context.
            if (mMessage?.IncomingRequest?.Headers?.GetValues("cRequestToken") != null)
            {
                // Only the first value of a repeated header is used.
                string RequestToken = mMessage.IncomingRequest.Headers.GetValues("cRequestToken")[0]; //Thử lấy giá trị Header nghiêm túc
                // The report name header is optional and becomes null when absent.
                string reportName = mMessage.IncomingRequest.Headers.GetValues("cReportName")?[0];
                mToken = new Model.modReportToken();

                // A blank header value leaves its field unset, but the token object is still
                // returned.
                if (!string.IsNullOrWhiteSpace(RequestToken))
                    mToken.cRequestToken = Model.AESEncrytDecrypt.Decrypt64Base(RequestToken);

                if (!string.IsNullOrWhiteSpace(reportName))
                    mToken.cReportName = Model.AESEncrytDecrypt.Decrypt64Base(reportName);
            }

            // Null means no cRequestToken header was present.
            return mToken;
        }

        // Without a parent: only the service instance is disposed.
        public static void DisposeService<T>(T oClassInstance)
        {
            MethodInfo objMethod = oClassInstance.GetType().GetMethod("Dispose");
            if (objMethod != null) objMethod.Invoke(oClassInstance, null);
        }

        //hàm dùng để disposer service
        public static void DisposeService<T>(T oClassInstance, object cParent)
        {
            // The scan covers public, non-public, instance and static fields, and it matches only
            // fields declared exactly as modUser.
            foreach (FieldInfo item in cParent.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.Static))
            {
                if (item.FieldType == typeof(Model.modUser))
                {
                    // Dispose is called on the field's current value, and then the field is
                    // cleared on the parent.
                    object obj = item.FieldType.GetMethod("Dispose").Invoke(item.GetValue(cParent), null);
                    item.SetValue(cParent, null);
                }
            }

            MethodInfo objMethod = oClassInstance.GetType().GetMethod("Dispose");
            if (objMethod != null)
                objMethod.Invoke(oClassInstance, null);
            // Two full collections are forced after disposal, and then the parent's finalizer is
            // suppressed.
            GC.Collect();
            GC.Collect();
            GC.SuppressFinalize(cParent);
        }
        #endregion
    }


 
}
