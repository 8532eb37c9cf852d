/*
 * Writes text files after asking before any overwrite, and opens text files with a detected
 * character encoding. FileWrite skips empty text, creates a missing folder and reports failures in
 * a message box instead of throwing. ReadTextFile returns an open reader that the caller must
 * close, as CreateCycleData does in its finally block.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Hnx8.ReadJEnc;

namespace AirConnectUtilityTool.Class
{
    class FileManage
    {
        public static void FileWrite(string str,string path)
        {
            if (System.IO.File.Exists(path))
            {
                string msg = string.Format("ファイル「{0}」は既に存在します。\nファイルを上書きしても良いですか？", path);
                // Button2 makes No the default, so pressing Enter keeps the existing file.
                if (MessageBox.Show(msg, "ファイルを上書きしますか?", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    //ユーザーがファイルの上書きを望まない場合
                    return;
                }
            }

            // Empty text writes nothing and leaves an existing file in place, even after the user
            // agreed to overwrite it.
            if(str.Length > 0)
            {
                try
                {
                    //ファイルが存在する場合は削除
                    if(System.IO.File.Exists(path))
                    {
                        System.IO.File.Delete(path);
                    }

                    //対象のフォルダが存在しない場合は作成(フォルダ名の無いファイル名はカレントフォルダに書き込む)
                    string folder = System.IO.Path.GetDirectoryName(path);
                    if (folder != "" && !System.IO.Directory.Exists(folder))
                    {
                        System.IO.Directory.CreateDirectory(folder);
                    }

                    //書き込み
                    using (StreamWriter sw = new StreamWriter(path, false, new System.Text.UTF8Encoding(false)))
                    {
                        // The file is UTF-8 without a byte order mark; lines end in a bare LF, and
                        // WriteLine adds one final LF after str.
                        sw.NewLine = "\n";
                        sw.WriteLine(str);
                    }
                }
                catch (Exception ex)
                {
                    // 書き込めなかった場合はファイル名と理由を表示する
                    MessageBox.Show(string.Format("ファイル「{0}」を書き込めませんでした。\n{1}", path, ex.Message), "ファイル書き込み",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        public static StreamReader ReadTextFile(string path)
        {
            System.IO.FileInfo file = new System.IO.FileInfo(path);

            Hnx8.ReadJEnc.FileReader OFile = new Hnx8.ReadJEnc.FileReader(file);
            // ReadJEnc.JP makes the detector judge the bytes as Japanese text, and the encoding it
            // finds is used to reopen the file as a reader.
            OFile.ReadJEnc = ReadJEnc.JP;
            CharCode oCode = OFile.Read(file);
            Encoding encode = oCode.GetEncoding();

            return new System.IO.StreamReader(path,encode);
        }
    }
}
