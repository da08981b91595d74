/*
 * Names each stage and result of an e-hub firmware update with consecutive codes from 0x00 to
 * 0x13, each member carrying a description key that is looked up in the ResourcesEHub resources.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
    public enum ehubFwUpdateState
    {
        /// <summary>
        /// Zero is the enum's default value, so an unset state reads as NewFWVersionAbsent.
        /// </summary>
        [DescriptionResource("NewFWVersionAbsent", "ResourcesEHub")]
        NewFWVersionAbsent = 0x00,
        [DescriptionResource("PreparToDownload", "ResourcesEHub")]
        PrepareToDownload = 0x01,
        [DescriptionResource("DownloadingNewFwVersion", "ResourcesEHub")]
        DownloadingNewFWVersion = 0x02,
        [DescriptionResource("Decrypting", "ResourcesEHub")]
        Decrypting = 0x03,
        [DescriptionResource("Unzipping", "ResourcesEHub")]
        Unzipping = 0x04,
        [DescriptionResource("Verifying", "ResourcesEHub")]
        Verifying = 0x05,
        /// <summary>
        /// Resource keys need not match member names, as here and for several later members, so
        /// renaming a member leaves its key unchanged.
        /// </summary>
        [DescriptionResource("_2ndUnzipping", "ResourcesEHub")]
        SecondUnzipping = 0x06,
        [DescriptionResource("DeployingResourcesMsg", "ResourcesEHub")]
        DeployingResources = 0x07,
        [DescriptionResource("DeviceUpToDate", "ResourcesEHub")]
        DeviceAlreadyUpToDate = 0x08,
        [DescriptionResource("FWDownloadFailed", "ResourcesEHub")]
        FWDownloadFailed = 0x09,
        /// <summary>
        /// The trailing numbers repeat each hex value in decimal, for example 0x0A is 10.
        /// </summary>
        [DescriptionResource("DecryptionFailed", "ResourcesEHub")]
        DecryptionFailed = 0x0A, //10
        [DescriptionResource("UnzipFailed", "ResourcesEHub")]
        UnzipFailed = 0x0B,//11
        [DescriptionResource("VerifyFailed", "ResourcesEHub")]
        VerifyFailed = 0x0C,//12
        [DescriptionResource("_2ndUnzipFailed", "ResourcesEHub")]
        SecondUnzipFailed = 0x0D,//13
        [DescriptionResource("CleaningDownloadFolder", "ResourcesEHub")]
        CleaningDownloadFolder = 0x0E,//14
        [DescriptionResource("ReadingKeyTPM", "ResourcesEHub")]
        ReadingSymmetricKeyFromTPM = 0x0F,//15 
        [DescriptionResource("ReadingKeyFailed", "ResourcesEHub")]
        SymmetricKeyReadingFailed = 0x10,//16 
        [DescriptionResource("Updating", "ResourcesEHub")]
        Updateing = 0x11,//17
        [DescriptionResource("UpdateFailed", "ResourcesEHub")]
        UpdateFailed = 0X12,//18
        /// <summary>
        /// At 0x13, decimal 19, this is the highest value; a code above it casts to an unnamed enum
        /// value.
        /// </summary>
        [DescriptionResource("DeviceUpdated", "ResourcesEHub")]
        DeviceSuccessfullyUpdated = 0x13//19
    }
}
