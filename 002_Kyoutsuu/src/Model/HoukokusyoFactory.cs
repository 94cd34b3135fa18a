/*
 * Builds a report object from an XML data file by deserializing it against the individual-subject
 * report class and then the research-measure report class, and loading the matching Houkokusyo
 * subclass from the result. Deserialize turns a serializer InvalidOperationException into null, so
 * a null result means "not this form" and the caller moves on to the other class. Validation
 * errors reported while reading surface through ValidationCallBack as FuguaiException. Once a
 * report is built, the file name and a Genpon holding the file's raw bytes are attached, which
 * means the file is opened again after parsing.
 */
using Kyoutsuu.Model.XML;
using Kyoutsuu.Util;
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Kyoutsuu.Model
{
    /// <summary>
    /// 報告書ファクトリークラス
    /// </summary>
    public static class HoukokusyoFactory
    {
        /// <summary>
        /// 報告書種別
        /// </summary>
        public enum HoukokusyoType
        {
            /// <summary>
            /// With either value, the typed GetHoukokusyo tries that form first and returns null
            /// when the file turns out to be of the other form.
            /// </summary>
            KobetuSyourei,
            KenkyuSoti,
        }

        /// <summary>
        /// 報告書のインスタンスを取得
        /// </summary>
        /// <param name="xmlFilePath">xmlファイル（データ）</param>
        /// <returns>作成した報告書</returns>
        public static Houkokusyo GetHoukokusyo(string xmlFilePath)
        {
            Houkokusyo houkokusyo = null;

            // 個別対象者報告書
            object c = null;
            // The individual form is tried first, and the research form only when that yields
            // null. A file accepted by both classes therefore always loads as KobetsuHoukokusyo.
            c = Deserialize(xmlFilePath, typeof(KobetsuHoukokusyoInputDataXML));
            if (c != null)
            {
                houkokusyo = new KobetsuHoukokusyo();
                houkokusyo.LoadByXMLData(c);
            }
            else
            {
                // 研究措置報告書
                c = Deserialize(xmlFilePath, typeof(KenkyuuSotiHoukokusyoInputDataXML));
                if (c != null)
                {
                    houkokusyo = new KenkyuuSotiHoukokusyo();
                    houkokusyo.LoadByXMLData(c);
                }
            }

            // Still null only when neither deserialization produced an object, for example a file
            // whose root element matches neither class.
            if (houkokusyo == null)
            {
                throw new FuguaiException(FuguaiMessage.E_XML_FORMAT_ERROR, FuguaiException.FuguaiExceptionType.XML_VALIDATION_ERROR);
            }

            // File name and original bytes are taken from the path after loading; the Genpon read
            // opens the file one more time.
            houkokusyo.FileName = GetFileName(xmlFilePath);
            houkokusyo.GenponXML = CreateGenponInstance(xmlFilePath);

            return houkokusyo;
        }


        /// <summary>
        /// 報告書のインスタンスを取得
        /// </summary>
        /// <param name="xmlFilePath">xmlファイル（データ）</param>
        /// <param name="type">生成するデータの種別</param>
        /// <returns>データから生成した報告書</returns>
        public static Houkokusyo GetHoukokusyo(string xmlFilePath, HoukokusyoType type)
        {
            Houkokusyo houkokusyo = null;
            object d = null;

            // The other form is checked only to tell a valid file of the wrong kind (return null)
            // apart from a file of no known form (throw).
            switch (type)
            {
                case HoukokusyoType.KobetuSyourei:
                    d = Deserialize(xmlFilePath, typeof(KobetsuHoukokusyoInputDataXML));
                    if (d != null)
                    {
                        houkokusyo = new KobetsuHoukokusyo();
                        houkokusyo.LoadByXMLData(d);
                    }
                    else
                    {
                        d = Deserialize(xmlFilePath, typeof(KenkyuuSotiHoukokusyoInputDataXML));
                        if (d != null)
                        {
                            // Null here is not an error: the file is a valid research-measure
                            // report. Callers must test for null before using the result.
                            return null;
                        }
                        else
                        {
                            throw new FuguaiException(FuguaiMessage.E_XML_FORMAT_ERROR, FuguaiException.FuguaiExceptionType.XML_VALIDATION_ERROR);
                        }
                    }
                    break;
                case HoukokusyoType.KenkyuSoti:
                    d = Deserialize(xmlFilePath, typeof(KenkyuuSotiHoukokusyoInputDataXML));
                    if (d != null)
                    {
                        houkokusyo = new KenkyuuSotiHoukokusyo();
                        houkokusyo.LoadByXMLData(d);
                    }
                    else
                    {
                        d = Deserialize(xmlFilePath, typeof(KobetsuHoukokusyoInputDataXML));
                        if (d != null)
                        {
                            return null;
                        }
                        else
                        {
                            throw new FuguaiException(FuguaiMessage.E_XML_FORMAT_ERROR, FuguaiException.FuguaiExceptionType.XML_VALIDATION_ERROR);
                        }
                    }
                    break;
                default:
                    // Any value outside the two enum members returns null without reading the
                    // file.
                    return houkokusyo;
            }

            // Reached only after one of the two cases loaded a report, so houkokusyo is non-null
            // here.
            houkokusyo.FileName = GetFileName(xmlFilePath);
            houkokusyo.GenponXML = CreateGenponInstance(xmlFilePath);
            return houkokusyo;
        }

        private static string GetFileName(string xmlFilePath)
        {
            return Path.GetFileName(xmlFilePath);
        }

        private static Genpon CreateGenponInstance(string xmlFilePath)
        {
            Genpon genpon = new Genpon();

            // 原本名を取得
            genpon.GenponFileMei = GetFileName(xmlFilePath);

            // 原本XMLを取得
            using (System.IO.FileStream fileStream = new System.IO.FileStream(xmlFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                try
                {
                    // バイナリデータに変換
                    byte[] bt = new byte[fileStream.Length];
                    // The buffer is sized to the stream length and filled by one Read call. The
                    // bytes are stored as they are, with no decoding.
                    fileStream.Read(bt, 0, bt.Length);

                    genpon.GenponXML = bt;
                }
                catch (FileNotFoundException)
                {
                    throw new FuguaiException(FuguaiMessage.E_NOT_EXIST_FILE, FuguaiException.FuguaiExceptionType.NOT_FOUND);
                }
            }

            return genpon;
        }

        /// <summary>
        /// XMLをデシリアライズ
        /// </summary>
        /// <param name="xmlFilePath">対象XMLファイル</param>
        /// <param name="type">デシリアライズする型</param>
        /// <returns>デシリアライズ結果の型</returns>
        private static object Deserialize(string xmlFilePath, Type type)
        {
            object obj = null;
            // The error handler is attached to the settings obtained for this call.
            // ValidationCallBack throws only for Error severity.
            var writersettings = HoukokusyoInputDataXML.GetXmlReaderSettings();
            //イベントの追加
            writersettings.ValidationEventHandler += new ValidationEventHandler(ValidationCallBack);

            XmlReader xr = null;
            XmlTextReader xtr = null;
            XmlSerializer xs = new XmlSerializer(type);
            try
            {
                xtr = new XmlTextReader(xmlFilePath);
                xr = XmlReader.Create(xtr, writersettings);
                // An InvalidOperationException from the serializer, such as when the root element
                // does not match type, is caught below and mapped to null.
                obj = xs.Deserialize(xr);
            }
            catch (System.IO.FileNotFoundException)
            {
                throw new FuguaiException(FuguaiMessage.E_NOT_EXIST_FILE, FuguaiException.FuguaiExceptionType.NOT_FOUND);
            }
            catch (InvalidOperationException)
            {
                return null;
            }
            finally
            {
                // Both readers are closed only when the XmlReader was created. The wrapping
                // XmlReader is closed before the XmlTextReader beneath it.
                if (xr != null)
                {
                    xr.Close();
                    xr = null;
                    xtr.Close();
                    xtr = null;
                }
            }
            return obj;
        }

        /// <summary>
        /// XMLでイベントが発生
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">イベント引数</param>
        private static void ValidationCallBack(object sender, ValidationEventArgs e)
        {
            // Warnings are ignored. Only Error severity stops reading, and the reader's message is
            // carried into the FuguaiException.
            if (e.Severity == XmlSeverityType.Error)
            {
                throw new FuguaiException(e.Message, FuguaiException.FuguaiExceptionType.XML_VALIDATION_ERROR);
            }
        }
    }
}
