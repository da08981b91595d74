using System;
using System.IO;

namespace EkipConnect.Models.Firmware
{
    /// <summary>
    /// Modül güncellemesiyle ilgili ayarları içerir.
    /// </summary>
    public class UpdateModuleOptions
    {
        #region Properties
        /// <summary>
        /// Modül update dosyasının tam path adını alır ya da ayarlar.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// These are not described here; their use only shows through HasAdditionalFileName and
        /// AdditionalFileCRC.
        /// </summary>
        public string AdditionalFileName { get; set; }

        public bool HasAdditionalFileName { get; set; }

        /// <summary>
        /// Modül adını alır ya da ayarlar.
        /// Örn: Trip_Unit_Main, Communication_Module, Protective_Relay_Main
        /// </summary>
        public string ModuleName { get; set; }

        /// <summary>
        /// Firmware dosyasının CRC bilgisini alır.
        /// </summary>
        public string FileCRC
        {
            get
            {
                string crc = string.Empty;
                // Throws if FileName is null. The text after the last "CRC" has separators and any
                // "0X" removed, then is prefixed with "0x", for example "FW_CRC_0X1A2B" gives
                // "0x1A2B". It is empty if the name has no "CRC".
                string file = Path.GetFileNameWithoutExtension(FileName);
                file = file.ToUpper();
                file = file.Replace(".HENC", "").Replace(".HEX", "").Replace(".SIGNED", "");
                if (file.Contains("CRC"))
                {
                    int index = file.LastIndexOf("CRC");
                    if (index >= 0)
                    {
                        crc = file.Substring(index).Replace("CRC", "").Replace("_", "").Replace(" ", "").Replace("0X", "");
                        crc = "0x" + crc;
                    }
                }
                return crc;
            }
        }

        /// <summary>
        /// Works the same way as FileCRC, but for AdditionalFileName, and only when
        /// HasAdditionalFileName is set; otherwise it is empty.
        /// </summary>
        public string AdditionalFileCRC
        {
            get
            {
                string crc = string.Empty;
                if (HasAdditionalFileName)
                {
                    string file = Path.GetFileNameWithoutExtension(AdditionalFileName);
                    file = file.ToUpper();
                    file = file.Replace(".HENC", "").Replace(".HEX", "").Replace(".SIGNED", "");
                    if (file.Contains("CRC"))
                    {
                        int index = file.LastIndexOf("CRC");
                        if (index >= 0)
                        {
                            crc = file.Substring(index).Replace("CRC", "").Replace("_", "").Replace(" ", "").Replace("0X", "");
                            crc = "0x" + crc;
                        }
                    }
                }
                return crc;
            }
        }
        /// <summary>
        /// Gönderim işleminden önce magic key sequence gönderilsin mi.
        /// </summary>
        public bool SendMagicSequence { get; set; }

        /// <summary>
        /// Gönderim işleminde dijital imza gönderilsin mi.
        /// Dosya adı .hex.signed ya da .henc.signed ile bitiyorsa true döner.
        /// </summary>
        public bool SendDigitalSign
        {
            // Throws if FileName is null. The suffix check ignores case.
            get { return FileName.EndsWith(".hex.signed", System.StringComparison.InvariantCultureIgnoreCase) || FileName.EndsWith(".henc.signed", System.StringComparison.InvariantCultureIgnoreCase); }
        }

        /// <summary>
        /// Eğer bu değer true ise, device descriptor, parameters v.s. update edilir.
        /// </summary>
        public bool ParametersUpdateEnabled { get; set; }

        /// <summary>
        /// ParametersUpdate eğer enabled ise, Parameters Update Command
        /// Default değeri “2”’dür
        /// </summary>
        public string ParametersUpdateCommand { get; set; } = "2";

        /// <summary>
        /// Fixed value that sits alongside ParametersUpdateCommand ("2" by default).
        /// </summary>
        public string FirmwareUpdateOnlyCommand { get { return "1"; } }

        /// <summary>
        /// Yeniden başlatma gerekip gerekmediğini alır ya da ayarlar.
        /// </summary>
        public bool NeedReboot { get; set; } = true;

        /// <summary>
        /// Boot moduna girdikten sonraki bekleme süresi (miliseconds).
        /// </summary>
        public int WaitAfterBoot { get; set; } = 6000;

        /// <summary>
        /// EraseFlash esnasında bir miktar beklenilmesi gerekiyormuş.
        /// </summary>
        public int WaitEraseFlash { get; set; } = 30000;

        /// <summary>
        /// Son blok gönderildikten sonra minimum yapılacak bekleme süresi.
        /// </summary>
        public int WaitAfterUpload { get; set; } = 3000;
        /// <summary>
        /// Gönderim tamamlandıktan sonraki ek bekleme süresi.
        /// </summary>
        public int AdditionalWaitAfterUpload { get; set; } = 3000;

        /// <summary>
        /// Çıkış mesajı için bekleme süresi (miliseconds).
        /// </summary>
        public int PollQuitMesssage { get; set; } = 4000;

        /// <summary>
        /// Boot modundan çıktıktan sonraki bekleme süresi (miliseconds).
        /// </summary>
        public int WaitAfterExitBoot { get; set; } = 2000;

        /// <summary>
        /// Yazma ve sorgulama aralığı (miliseconds).
        /// </summary>
        public int WriteAndPollInterval { get; set; } = 1000;

        /// <summary>
        /// Boot modundan çıktıktan sonra bağlantının açılıp açılmayacağını alır ya da ayarlar.
        /// </summary>
        public bool OpenAfterExitBoot { get; set; }

        /// <summary>
        /// Parametrelerin atlanıp atlanmayacağını alır ya da ayarlar.
        /// </summary>
        public bool SkipParams { get; set; }

        /// <summary>
        /// Beklenen cevabın kontrol tipi.
        /// </summary>
        public AckCheckingType AckChecking { get; set; }

        /// <summary>
        /// Her paketin gönderildikten sonraki beklenilmesi gereken cevap süresi.
        /// </summary>
        public int AckTimeout { get; set; }

        /// <summary>
        /// Yalnızca son bloğun kontrol edilip edilmeyeceğini alır ya da ayarlar.
        /// </summary>
        public bool CheckLastBlock { get; set; }

        /// <summary>
        /// Bir paket kaç satırdan oluşuyor.
        /// </summary>
        public int BlockLines { get; set; }

        /// <summary>
        /// Paket gönderimi başarısız olunca tekrar gönderim yapılacasa bu sayı tekrar gönderme sayısını belirtir.
        /// </summary>
        public int BlockRetries { get; set; }

        /// <summary>
        /// Beklenen onay sayısı.
        /// </summary>
        public int ExpectedAckCount { get; set; }

        /// <summary>
        /// Bloklar arasındaki bekleme süresi.
        /// </summary>
        public int WaitBetweenBlocks { get; set; }
        #endregion
    }
}
