/*
 * Upload states numbered in declared order, GettingFileDetails at 0 to Uploaded at 7.
 */
namespace Model.Settings
{
    public enum FileUploadStatus
    {
        GettingFileDetails,
        Uploading,
        Importing,
        FillingData,
        Success,
        Failed,
        Completed,
        Uploaded
    }
}
