/*
 * Saves objects to XML files with XmlSerializer and loads them back, and provides a base class
 * that lets a type supply the text of a single XML element itself. SaveData and LoadData are
 * independent static calls. XmlSerializableElement sends IXmlSerializable reads and writes through
 * the overridable ToRead and ToWrite, so a subclass only converts between itself and one string.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;

namespace XmlSerializableEx
{
    /// <summary>
    /// XMLのロード・セーブ
    /// </summary>
    public class XmlSaveLoad
    {
        /// <summary>
        /// データをXMLに保存する
        /// </summary>
        /// <param name="wzPath">ﾌｧｲﾙﾊﾟｽ</param>
        /// <param name="obj">保存するデータのインスタンス</param>
        /// <param name="type">保存するデータのタイプ</param>
        /// <returns>成功or失敗</returns>
        public static bool SaveData(string wzPath, object obj, Type type)
        {
            // XmlWriter保存設定
            XmlWriterSettings set = new XmlWriterSettings();
            // Keeps the XML declaration, indents nested elements with one space and puts each
            // attribute on its own line.
            set.OmitXmlDeclaration = false;
            set.Indent = true;
            set.IndentChars = " ";
            set.NewLineOnAttributes = true;

            // XmlSerializerオブジェクト
            XmlSerializer sirializer = new XmlSerializer(type);

            // ファイルへ保存
            using (XmlWriter xw = XmlWriter.Create(wzPath, set))
            {
                // Errors from the serializer or the file are not caught here, so they reach the
                // caller as exceptions.
                sirializer.Serialize(xw, obj);
            }

            // Every normal return is true; a failure shows up only as a thrown exception.
            return true;
        }
        /// <summary>
        /// XMLのデータをロードする
        /// </summary>
        /// <typeparam name="T">読み込むデータのタイプ</typeparam>
        /// <param name="wzPath">ﾌｧｲﾙﾊﾟｽ</param>
        /// <returns>読み込んだデータ</returns>
        public static T LoadData<T>(string wzPath) where T : class
        {
            // 存在しないファイルはエラー
            if (!File.Exists(wzPath)) return null;

            // Lengthが0ならすぐに返す
            System.IO.FileInfo fileinfo = new System.IO.FileInfo(wzPath);
            // An empty file cannot hold a root element, so null is returned before any
            // deserializing is tried.
            if (fileinfo.Length == 0) return null;

            // インスタンスを返す変数
            T ret = null;

            // Any exception while building the serializer, opening the file or parsing is
            // swallowed, which leaves ret null.
            try
            {
                // XmlSerializerのオブジェクトを作成
                XmlSerializer sirializer = new XmlSerializer(typeof(T));

                // ファイルを開く
                using (var stream = new FileStream(wzPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // FileShare.Read lets other readers open the same file at the same time.
                    ret = sirializer.Deserialize(stream) as T;
                }
            }
            catch (System.Exception) { }

            // Null means the file was missing, empty or unreadable, and the caller cannot tell
            // these cases apart.
            return ret;
        }
    }

    /// <summary>
    /// 変数読み込みだけは自作で用意するIXmlSerializableテンプレート
    /// </summary>
    [Serializable()]
    public class XmlSerializableElement : IXmlSerializable
    {
        // XmlSerializer用ﾒｿｯﾄﾞ
        public XmlSchema GetSchema() { return null; }
        /// <summary>
        /// データを読み込む
        /// </summary>
        /// <param name="reader">XmlReaderのｲﾝｽﾀﾝｽ</param>
        public void ReadXml(XmlReader reader)
        {
            // 文字列をToRead()に渡す
            string str = reader.ReadString();
            // ReadString has already used up the element's text, and the Read after this call
            // moves off the element so the calling serializer goes on from the next node.
            ToRead(str);

            // 終了する
            reader.Read();
        }
        /// <summary>
        /// データを書き込む
        /// </summary>
        /// <param name="writer">XmlWriterのｲﾝｽﾀﾝｽ</param>
        public void WriteXml(XmlWriter writer)
        {
            // ﾃﾝﾌﾟﾚｰﾄ側で作成した文字列を吐き出す
            writer.WriteString(ToWrite());
        }
        /// <summary>
        /// 書き込む文字列を作成する
        /// </summary>
        /// <returns>文字列</returns>
        public virtual string ToWrite()
        {
            // The base class writes empty content; a subclass overrides this together with ToRead
            // so that the text it writes can be parsed back.
            return "";
        }
        /// <summary>
        /// 読み込んだ文字列を受け取る
        /// </summary>
        /// <param name="str">文字列</param>
        public virtual void ToRead(string str) { }
    }
}
