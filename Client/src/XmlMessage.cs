/*
 * Defines the XML layout of a message: a root element with a program-version attribute and one
 * body element holding message type, document id, answer type and text. Callers fill the
 * properties, then call SerializeMessage to get the whole object as an indented XML document in a
 * byte array. The version setter checks its value on assignment, so bad input fails when it is
 * set, not when it is serialized.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Client
   {
   /// <remarks/>
   [System.SerializableAttribute()]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
   [System.Xml.Serialization.XmlRootAttribute("Файл", Namespace = "", IsNullable = false)]
   public class XmlMessage
      {
      private string programVersion = null;

      /// <param name="ВерсПрог">Обязательное поле</param>
      [System.Xml.Serialization.XmlAttribute("ВерсПрог")]
      public string ProgramVersion
         {
         get
            {
            return programVersion;
            }
         set
            {
            // Null is accepted unchanged, and XmlSerializer then leaves the attribute out of the
            // output.
            if (value == null)
               {
               programVersion = value;
               }
            else
               {
               // An empty string is rejected here with ClientException, before the length check
               // runs.
               if (string.IsNullOrEmpty(value))
                  throw new ClientException("ВерсПрог");
               // Accepted lengths are 1 to 40 characters; for example, a 41-character value throws
               // ArgumentOutOfRangeException and leaves the old value in place.
               if (value.Length < 1 || value.Length > 40)
                  throw new ArgumentOutOfRangeException("ВерсПрог");
               programVersion = value;
               }
            }
         }

      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("Сообщение")]
      public XmlMessageBody MessageBody { get; set; }

      /// <summary>
      /// Сериализация сообщения
      /// </summary>
      internal byte[] SerializeMessage()
         {
         // Сериализация
         XmlSerializer Serializer = new XmlSerializer(typeof(XmlMessage));
         XmlWriterSettings WriterSettings = new XmlWriterSettings();
         WriterSettings.ConformanceLevel = ConformanceLevel.Document;
         // Keeping the XML declaration makes the bytes a complete standalone document.
         WriterSettings.OmitXmlDeclaration = false;
         WriterSettings.Indent = true;
         WriterSettings.IndentChars = "    ";
         XmlSerializerNamespaces Namespace = new XmlSerializerNamespaces();
         // Mapping the empty prefix to the empty namespace stops the serializer from adding its
         // default xsi and xsd declarations to the root element.
         Namespace.Add(string.Empty, string.Empty);
         MemoryStream MessageStream = new MemoryStream();
         // Disposing the writer flushes any buffered output into the stream, so this must finish
         // before ToArray is called.
         using (XmlWriter MessageWriter = XmlWriter.Create(MessageStream, WriterSettings))
            {
            Serializer.Serialize(MessageWriter, this, Namespace);
            }

         // ToArray copies the whole buffer no matter where the stream position is.
         return MessageStream.ToArray();
         }
      }
   /// <remarks/>
   [System.SerializableAttribute()]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
   public class XmlMessageBody
      {
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("ТипСообщ")]
      public MessageType MessageType { get; set; }

      private string docId = null;
      /// <param name="ИдДок">Обязательное поле</param>
      [System.Xml.Serialization.XmlElementAttribute("ИдДок")]
      public string DocId
         {
         get
            {
            return docId;
            }
         set
            {
            docId = value;
            }
         }

      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("ТипОтвета")]
      public AnswerType AnswerType { get; set; }

      private string messageText = null;
      /// <param name="ТекстСообщения">Текст сообщения</param>
      [System.Xml.Serialization.XmlElementAttribute("ТекстСообщения")]
      public string MessageText
         {
         get
            {
            return messageText;
            }
         set
            {
            messageText = value;
            }
         }
      }
   }
