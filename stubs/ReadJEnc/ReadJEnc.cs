// スタブ: Hnx8.ReadJEnc は利用できるパッケージが無いため、FileManage が呼び出すメンバだけを持つ代替品。
// 文字コードの判定は NuGet の UTF.Unknown (CharsetDetector) に任せる。
using System.IO;
using System.Text;
using UtfUnknown;

namespace Hnx8.ReadJEnc
{
    /// <summary>
    /// 判定に使う文字コードの種類
    /// </summary>
    public class ReadJEnc
    {
        /// <summary>
        /// 日本語の文字コード(Shift_JIS, EUC-JP など)を含む判定
        /// </summary>
        public static readonly ReadJEnc JP = new ReadJEnc();
    }

    /// <summary>
    /// 判定した文字コード
    /// </summary>
    public class CharCode
    {
        private readonly Encoding encoding;

        public CharCode(Encoding encoding)
        {
            this.encoding = encoding;
        }

        public Encoding GetEncoding()
        {
            return encoding;
        }
    }

    /// <summary>
    /// ファイルの文字コードを判定する
    /// </summary>
    public class FileReader
    {
        public ReadJEnc ReadJEnc { get; set; }

        public FileReader(FileInfo file)
        {
        }

        public CharCode Read(FileInfo file)
        {
            // 判定できない場合(空のファイルなど)は UTF-8 とする
            DetectionDetail detected = CharsetDetector.DetectFromFile(file.FullName).Detected;
            return new CharCode(detected != null && detected.Encoding != null ? detected.Encoding : Encoding.UTF8);
        }
    }
}
