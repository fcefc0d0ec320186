// Stand-in for the script runtime: the types and members that Program.cs uses, and Script.Run.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Xml;
namespace ClickEXE.Runtime {
    /// <summary>
    /// The platform a script is built for.
    /// </summary>
    public enum CompatiblePlatforms { Runtime }
    /// <summary>
    /// The unit a script measures lengths in.
    /// </summary>
    public enum Measurement { Centimeter }
    /// <summary>
    /// A script: its settings, its resources and the commands it carries out.
    /// </summary>
    public class Script {
        private readonly List<XmlElement> m_Commands = new List<XmlElement>();
        public CompatiblePlatforms ExecutableType { get; set; }
        public string Name { get; set; }
        public long LF { get; set; }
        public Measurement DefaultMeasurement { get; set; }
        public ScriptResourceDictionary Resources { get; } = new ScriptResourceDictionary();
        /// <summary>
        /// Keeps the commands of a <c>Commands</c> XML list, gzipped and Base64-encoded.
        /// </summary>
        public void DeSerializeCmds(string commands) {
            XmlDocument document = new XmlDocument();
            using (GZipStream stream = new GZipStream(new MemoryStream(System.Convert.FromBase64String(commands)), CompressionMode.Decompress)) {
                document.Load(stream);
            }
            foreach (XmlElement command in document.DocumentElement.GetElementsByTagName("Command")) m_Commands.Add(command);
        }
        /// <summary>
        /// Carries out the commands in order until one of them ends the script.
        /// </summary>
        public void Run() {
            foreach (XmlElement command in m_Commands) {
                if (!Command.Execute(command)) return;
            }
        }
    }
    /// <summary>
    /// The script's resources by name, and the languages it offers.
    /// </summary>
    public class ScriptResourceDictionary : Dictionary<string, ScriptResource> {
        private readonly List<string> m_Languages = new List<string>();
        public void AddAvailableLanguage(string language) {
            m_Languages.Add(language);
        }
    }
    /// <summary>
    /// One resource of a script, kept as the XML element it is given.
    /// </summary>
    public class ScriptResource {
        private readonly XmlElement m_Element;
        public ScriptResource(ScriptResourceDictionary dictionary, XmlElement element) {
            m_Element = element;
        }
    }
}
