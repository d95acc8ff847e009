/*
 * Records the SOAP traffic of System.Web.Services calls as indented XML files, on both the server
 * and the client side. ChainStream swaps the transport stream for an in-memory buffer. At each
 * stage, ProcessMessage either saves the buffer through WriteOutput or WriteInput, or simply
 * relays it between the two streams, depending on two settings. Initialize picks the folder and a
 * per-instance Guid before any message is handled, and every file lands in year/month/day folders
 * named by time, direction, method name and that Guid.
 */
using System;
using System.IO;
using System.Reflection;
using System.Web.Services.Protocols;
using System.Xml;
using NLog;

namespace Client.Soap {
    public class RequestResponseSaveExtension : SoapExtension {
        #region Fields
        /// <summary>
        /// _oldStream is the transport stream handed to ChainStream. _newStream is the buffer the
        /// serializer writes to and the deserializer reads from, so every stage must move bytes
        /// between the two or the message is lost.
        /// </summary>
        private Stream _oldStream;
        private Stream _newStream;

        internal Logger _logger = LogManager.GetCurrentClassLogger();
        private string _savePath;
        private InitializerType _initType;
        /// <summary>
        /// Created once in Initialize and put in every file name and header this instance writes,
        /// so files written by the same instance can be matched.
        /// </summary>
        private Guid _guid;

        /// <summary>
        /// The default folder is a soap subfolder under the SoapLogPath setting. It is used unless
        /// a MethodAttributeInitializer supplies a non-null SavePath.
        /// </summary>
        private string soapMessageSavePath = Path.Combine(Properties.Settings.Default.SoapLogPath, "soap");
        #endregion

        #region Methods

        #region Public
        /// <summary>
        /// Keeps the real stream and returns a fresh MemoryStream, so all later reading and writing
        /// by the SOAP layer goes through the buffer.
        /// </summary>
        public override Stream ChainStream(Stream stream) {
            _oldStream = stream;
            _newStream = new MemoryStream();
            return _newStream;
        }

        /// <summary>
        /// Used when the extension is registered for a whole type; the returned TypeInitializer
        /// reaches Initialize and selects the default save path.
        /// </summary>
        public override object GetInitializer(Type serviceType) {
            return new TypeInitializer();
        }

        /// <summary>
        /// Returning null means Initialize receives null, logs it and leaves _savePath, _initType
        /// and _guid at their default values.
        /// </summary>
        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute) {
            return null;
        }

        public override void Initialize(object initializer) {
            if (initializer == null) _logger.Debug("Initializer is null");
            else {
                // The cast throws InvalidCastException for any initializer that does not derive
                // from RequestResponseSaveExtensionInitializer.
                var _initializer = (RequestResponseSaveExtensionInitializer)initializer;
                _logger.Debug("Initializer is {0}", _initializer.GetType().FullName);

                if (_initializer is MethodAttributeInitializer) {
                    _initType = InitializerType.MethodAttribute;
                    var attr = (MethodAttributeInitializer)_initializer;
                    // A null SavePath on the attribute initializer falls back to the default
                    // folder.
                    _savePath = attr.SavePath ?? soapMessageSavePath;
                } else {
                    _initType = InitializerType.Type;
                    _savePath = soapMessageSavePath;
                }

                _guid = Guid.NewGuid();

                _logger.Debug("SavePath is {0}", _savePath);
                _logger.Debug("Guid is {0}", _guid);
            }
        }

        /// <summary>
        /// Server messages serialize a response and deserialize a request, and client messages do
        /// the opposite. Hence the titles: ex_ for server traffic under SaveExternalSoapMessage,
        /// and in_ for client traffic under SaveInternalSoapMessage.
        /// </summary>
        public override void ProcessMessage(SoapMessage message) {
            var isServerMessage = message is SoapServerMessage;

            switch (message.Stage) {
                case SoapMessageStage.BeforeSerialize:
                    break;
                case SoapMessageStage.AfterSerialize:
                    if (isServerMessage) {
                        if (Properties.Settings.Default.SaveExternalSoapMessage) {
                            WriteOutput(message, "ex_soap_res");
                        }
                        else {
                            // With saving off, the serialized buffer is rewound and relayed to the
                            // transport unchanged; skipping this would send an empty message.
                            _newStream.Position = 0;
                            Copy(_newStream, _oldStream);
                        }
                    }
                    else {
                        if (Properties.Settings.Default.SaveInternalSoapMessage) {
                            WriteOutput(message, "in_soap_req");
                        }
                        else {
                            _newStream.Position = 0;
                            Copy(_newStream, _oldStream);
                        }
                    }
                    break;
                case SoapMessageStage.BeforeDeserialize:
                    if (isServerMessage) {
                        if (Properties.Settings.Default.SaveExternalSoapMessage) {
                            WriteInput(message, "ex_soap_req");
                        }
                        else {
                            // Incoming bytes are pulled into the buffer and rewound so the
                            // deserializer reads from the start.
                            Copy(_oldStream, _newStream);
                            _newStream.Position = 0;
                        }
                    }
                    else {
                        if (Properties.Settings.Default.SaveInternalSoapMessage) {
                            WriteInput(message, "in_soap_res");
                        }
                        else {
                            Copy(_oldStream, _newStream);
                            _newStream.Position = 0;
                        }
                    }
                    break;
                case SoapMessageStage.AfterDeserialize:
                    break;

                default:
                    // Any stage outside the four handled ones fails the call.
                    throw new Exception("invalid stage");
            }
        }

        public void WriteOutput(SoapMessage message, string title) {
            try {
                _logger.Debug("WriteOutput start");

                _logger.Debug("Message is {0}", message.GetType().FullName);
                _logger.Debug("Message Url is {0}", message.Url);

                // H has no leading zero, so 9:05:07 gives 90507 while 14:05:07 gives 140507;
                // fffffff adds ten-millionths of a second.
                var now = DateTime.Now;
                var path = Path.Combine(_savePath, now.ToString("yyyy"), now.ToString("MM"), now.ToString("dd"));
                if (!Directory.Exists(path)) {
                    Directory.CreateDirectory(path);
                    _logger.Debug("Directory {0} created", path);
                }

                var filename = Path.Combine(path, string.Format("{0}_{1}_{2}_{3}.xml",
                    now.ToString("yyyyMMdd-Hmmss-fffffff"), title, message.MethodInfo.Name, _guid));
                _logger.Debug("Try write to file {0}", filename);
                // CreateNew throws if the name already exists. Like any other failure here it is
                // only logged, and the finally block still forwards the message.
                using (var fileStream = new FileStream(filename, FileMode.CreateNew, FileAccess.Write)) {
                    using (var writer = new StreamWriter(fileStream)) {
                        writer.WriteLine(string.Format("<!-- Call {0} at {1} with guid {2} -->",
                            message.MethodInfo.ToString(),
                            now.ToString("yyyyMMdd-Hmmss-fffffff"),
                            _guid));
                        // The header comment must be flushed into fileStream before the XML is
                        // written straight to that stream, otherwise the buffered text would land
                        // after the XML.
                        writer.Flush();

                        _newStream.Position = 0;
                        CopyAsXmlWithIndent(_newStream, fileStream);
                        writer.Close();
                        fileStream.Close();
                    }
                }
                _logger.Debug("End write to file {0}", filename);
            } catch (Exception ex) {
                _logger.Error("WriteOutput could not save message: {0}", ex);
            } finally {
                // Runs even when saving fails, so the outgoing message always reaches the
                // transport.
                _newStream.Position = 0;
                Copy(_newStream, _oldStream);
            }
        }

        /// <summary>
        /// Handles incoming messages the way WriteOutput handles outgoing ones, but the data starts
        /// in _oldStream, so the copy runs the other way and comes first.
        /// </summary>
        public void WriteInput(SoapMessage message, string title) {
            try {
                // The incoming message must be pulled into the buffer before it is read for the
                // file; the finally block only rewinds it, so the deserializer then reads from the
                // start even when writing the file fails.
                Copy(_oldStream, _newStream);
                _logger.Debug("WriteInput start");

                _logger.Debug("Message is {0}", message.GetType().FullName);
                _logger.Debug("Message Url is {0}", message.Url);

                var now = DateTime.Now;
                var path = Path.Combine(_savePath, now.ToString("yyyy"), now.ToString("MM"), now.ToString("dd"));
                if (!Directory.Exists(path)) {
                    Directory.CreateDirectory(path);
                    _logger.Debug("Directory {0} created", path);
                }

                var filename = Path.Combine(path, string.Format("{0}_{1}_{2}_{3}.xml",
                    now.ToString("yyyyMMdd-Hmmss-fffffff"), title, message.MethodInfo.Name, _guid));
                _logger.Debug("Try write to file {0}", filename);
                using (var fileStream = new FileStream(filename, FileMode.CreateNew, FileAccess.Write)) {
                    using (var writer = new StreamWriter(fileStream)) {
                        writer.WriteLine(string.Format("<!-- Call {0} at {1} with guid {2} -->",
                            message.MethodInfo.ToString(),
                            now.ToString("yyyyMMdd-Hmmss-fffffff"),
                            _guid));
                        writer.Flush();

                        _newStream.Position = 0;
                        CopyAsXmlWithIndent(_newStream, fileStream);
                        writer.Close();
                        fileStream.Close();
                    }
                }
                _logger.Debug("End write to file {0}", filename);
            } catch (Exception ex) {
                _logger.Error("WriteInput could not save message: {0}", ex);
            } finally {
                _newStream.Position = 0;
            }
        }
        #endregion

        #region Private

        /// <summary>
        /// The reader and writer are not disposed, which leaves both streams open for later stages.
        /// The whole message is read into one string, and afterwards the target sits at its end,
        /// which is why callers rewind before reading it.
        /// </summary>
        private void Copy(Stream from, Stream to) {
            TextReader reader = new StreamReader(from);
            TextWriter writer = new StreamWriter(to);
            writer.Write(reader.ReadToEnd());
            writer.Flush();
        }

        /// <summary>
        /// Parses the whole message into an XmlDocument and rewrites it with four-space
        /// indentation. Default XmlReader and XmlWriter settings leave the underlying streams open,
        /// so _newStream stays usable. Input that is not well-formed XML throws here, and the Write
        /// methods catch and log it.
        /// </summary>
        private void CopyAsXmlWithIndent(Stream from, Stream to) {
            using (var reader = XmlReader.Create(from))
            {
                var settings = new XmlWriterSettings
                {
                    OmitXmlDeclaration = false,
                    Indent = true,
                    IndentChars = "    "
                };

                var document = new XmlDocument();
                document.Load(reader);

                using (var writer = XmlWriter.Create(to, settings))
                {
                    document.WriteContentTo(writer);
                }
            }
        }
        #endregion
        #endregion
        #region Internal classes
        /// <summary>
        /// Initialize casts to this base class and picks the save path by which subclass it
        /// receives.
        /// </summary>
        public abstract class RequestResponseSaveExtensionInitializer {
        }

        public class TypeInitializer : RequestResponseSaveExtensionInitializer {
        }

        public class MethodAttributeInitializer : RequestResponseSaveExtensionInitializer {
            public string SavePath { get; set; }
        }
        #endregion
    }
}
