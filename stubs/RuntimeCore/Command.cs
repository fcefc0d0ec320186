// Stand-in for the script runtime's core: carries out one command of a script.
using System.Diagnostics;
using System.Xml;
namespace ClickEXE.Runtime {
    /// <summary>
    /// Carries out the two command types that the script holds.
    /// </summary>
    public static class Command {
        /// <summary>
        /// Carries out one command; returns false when it ends the script.
        /// </summary>
        public static bool Execute(XmlElement command) {
            string commandType = command.GetAttribute("CommandType");
            if (commandType == "End") return false;
            if (commandType == "DoExecute") {
                using (Process process = Process.Start(command.GetAttribute("Filename"), command.GetAttribute("Arguments"))) {
                    if (command.GetAttribute("WaitUntilClosed") == "1") process.WaitForExit();
                }
            }
            return true;
        }
    }
}
