/*
 * Encrypts and decrypts strings with TripleDES, using a fixed key and IV taken from the UTF-8
 * bytes of two constants. Encrypt turns text into UTF-8 bytes, runs them through Run, and returns
 * uppercase hex without separators. Decrypt parses that hex back into bytes and reverses the
 * process. Data written by Encrypt can only be read back while both constants stay byte-for-byte
 * the same, which is why config values such as the SMTP credentials depend on them.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace Kyoutsuu.Util
{
    /// <summary> 暗号化クラス </summary>
    public class Encription
    {
        /// <summary> 暗号化KEY(この文字列は絶対に変更しないこと！) </summary>
        private static readonly string CKEY = "PLACEHOLDER_KEY_24_BYTES";

        /// <summary> 暗号化VEC(この文字列は絶対に変更しないこと！) </summary>
        private static readonly string CVEC = "IV8BYTES";

        /// <summary>
        /// 共通暗号化・復号化処理
        /// </summary>
        /// <param name="target">対象</param>
        /// <param name="mode">処理(True：暗号化/False：復号化)</param>
        /// <returns>処理済データ</returns>
        private static byte[] Run(byte[] target, bool mode)
        {
            // 暗号化KEY
            byte[] key = System.Text.Encoding.UTF8.GetBytes(CKEY);

            // 暗号化VEC
            byte[] vec = System.Text.Encoding.UTF8.GetBytes(CVEC);

            //リソース廃棄用
            TripleDESCryptoServiceProvider des = null;
            MemoryStream memstream = null;
            CryptoStream csteam = null;

            //暗号化・復号化
            try
            {
                des = new TripleDESCryptoServiceProvider();
                // The CryptoStream writes its output into this buffer. Its contents are copied out
                // before the finally block closes it.
                memstream = new MemoryStream();

                // 暗号化と復号化それぞれの処理
                ICryptoTransform ict = null;
                // The provider's default CBC mode and PKCS7 padding apply to both directions, so
                // the ciphertext length is the input length rounded up to the next multiple of 8.
                // For example, 5 bytes become 8 and 8 bytes become 16.
                if (mode)
                {
                    // 暗号化
                    ict = des.CreateEncryptor(key, vec);
                }
                else
                {
                    // 復号化
                    ict = des.CreateDecryptor(key, vec);
                }

                // ストリーム生成
                csteam = new CryptoStream(memstream, ict, CryptoStreamMode.Write);

                // 処理(暗号化 or 復号化)
                csteam.Write(target, 0, target.Length);
                // FlushFinalBlock transforms the last, padded block. Without it, output would be
                // missing up to the final 8 bytes. When decrypting, this step removes the padding
                // and throws CryptographicException if the key or data do not match.
                csteam.FlushFinalBlock();

                // 結果を格納するための処理
                byte[] dest = memstream.ToArray();
                
                // ToArray is called before the finally block runs, so the result is copied while
                // the stream is still open.
                return dest;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                //後片付け処理
                if (des != null)
                {
                    des.Dispose();
                    des = null;
                }
                if (csteam != null)
                {
                    // Closing the CryptoStream also closes memstream, so the later Close and
                    // Dispose on memstream are repeat calls, which MemoryStream allows.
                    csteam.Close();
                    csteam.Dispose();
                    csteam = null;
                }
                if (memstream != null)
                {
                    memstream.Close();
                    memstream.Dispose();
                    memstream = null;
                }
            }
        }

        /// <summary>
        /// 暗号化
        /// </summary>
        /// <param name="target">暗号化対象</param>
        /// <returns>暗号化後</returns>
        public static string Encrypt(string target)
        {
            // 暗号化実行クラスへ引き渡し
            byte[] result = Run(System.Text.Encoding.UTF8.GetBytes(target), true);

            // 暗号化後データを16進文字列にし、区切りのハイフンを除去して返す
            return BitConverter.ToString(result).Replace("-", "");
        }

        /// <summary>
        /// 復号化
        /// </summary>
        /// <param name="target">復号化対象</param>
        /// <returns>復号化後</returns>
        public static string Decrypt(string target)
        {
            // ループ用カウンタを二文字刻みにするので二で割る
            int len = target.Length / 2;
            // Each pair of hex characters makes one byte, so a 16-character string gives 8 bytes.
            // With an odd length, the last character is ignored.
            byte[] bt = new byte[len];

            // 文字列を二文字刻みにしてByte配列に置き換える
            string buff;
            for (int i = 0; i < len; i++)
            {
                buff = target.Substring(i * 2, 2);

                // Convert.ToByte with base 16 accepts both letter cases and throws FormatException
                // on any non-hex pair.
                bt[i] = Convert.ToByte(buff, 16);
            }

            // 復号化実行クラスへ引き渡し
            byte[] result = Run(bt, false);

            // 復号化後データを返す
            return System.Text.Encoding.UTF8.GetString(result);
        }
    }
}
