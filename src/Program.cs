using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
internal static partial class Program {
    private static Dictionary<string, Assembly> m_Assemblies;
    /// <summary>
    /// The runtime types here are resolved when this method is JIT-compiled, so it may only run
    /// after LoadAssembliesFromResources has filled m_Assemblies.
    /// </summary>
    private static ClickEXE.Runtime.Script CreateScript() {
        ClickEXE.Runtime.Script script = new ClickEXE.Runtime.Script();
        script.ExecutableType = ClickEXE.Runtime.CompatiblePlatforms.Runtime;
        script.Name = "Batchdatei_EXE_starten";
        script.LF = 1152921504615202811;
        script.DefaultMeasurement = ClickEXE.Runtime.Measurement.Centimeter;
        ClickEXE.Runtime.ScriptResourceDictionary tempScriptResourceDictionary = script.Resources;
        tempScriptResourceDictionary.AddAvailableLanguage("de");
        System.Xml.XmlDocument tempXml = new System.Xml.XmlDocument();
        tempXml.LoadXml("<Resource name=\"echoHalloausCX5\" type=\"Other\"><Language id=\"0\" embedded=\"true\">ZWNobyAiSGFsbG8gYXVzIENYNS4i</Language></Resource>");
        System.Xml.XmlElement tempResource = tempXml.DocumentElement;
        ClickEXE.Runtime.ScriptResource scriptResource = new ClickEXE.Runtime.ScriptResource(tempScriptResourceDictionary, tempResource);
        // The dictionary key matches the resource's name attribute.
        tempScriptResourceDictionary.Add("echoHalloausCX5", scriptResource);
        script.DeSerializeCmds("H4sIAAAAAAAEAHVPwQrCMBT7lfLubioIIlbRbSJ48KLooZfaPrWsfZW1k/ltHvwkf8ExxJuXJIRAkvfzNZ03zrI7VsF44jBI+sCQlNeGLhzqeO6NYT6bZt45STr8FPvy7nFDDrkvGlR1RGArY5Gka03ldIJNay2qS+2QYuCQblg2EfvQ9nUotoR5Ze4ocl92IRTKGlUWx0Kguvq1tNbLOmTHUXKSEdhBmrinaGxmfUDNoR2c/plVkAa2rFCWh6uMHIZdNP2d+QCXNUgdAAEAAA==");
        return script;
    }
    private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args) {
        // Only an exact full-name match is served. Returning null lets the load fail, and Main
        // reports that as FileNotFoundException.
        if (m_Assemblies.ContainsKey(args.Name)) return m_Assemblies[args.Name];
        return null;
    }
    private static void LoadAssembliesFromResources() {
        m_Assemblies = new Dictionary<string, Assembly>();
        byte[] assemblybyte;
        Assembly tempAssembly;
        Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Embedded.RuntimeCore.dll");
        try {
            long resourceSize = manifestResourceStream.Length;
            assemblybyte = new byte[resourceSize];
            // Convert.ToInt32 throws OverflowException for a resource larger than int.MaxValue
            // bytes.
            manifestResourceStream.Read(assemblybyte, 0, System.Convert.ToInt32(resourceSize));
        }
        finally {
            if (manifestResourceStream != null) manifestResourceStream.Dispose();
        }
        // Core is loaded and registered before Runtime. Add throws ArgumentException if two
        // resources share a full name.
        tempAssembly = System.Reflection.Assembly.Load(assemblybyte);
        m_Assemblies.Add(tempAssembly.FullName, tempAssembly);
        manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Embedded.Runtime.dll");
        try {
            long resourceSize = manifestResourceStream.Length;
            assemblybyte = new byte[resourceSize];
            manifestResourceStream.Read(assemblybyte, 0, System.Convert.ToInt32(resourceSize));
        }
        finally {
            if (manifestResourceStream != null) manifestResourceStream.Dispose();
        }
        tempAssembly = System.Reflection.Assembly.Load(assemblybyte);
        m_Assemblies.Add(tempAssembly.FullName, tempAssembly);
    }
    [STAThread()]
    private static void Main() {
        try {
            Application.EnableVisualStyles();
            // This must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            // The resolver must be attached before RunInstance, because any code that uses the
            // runtime types triggers a load that only this handler can satisfy.
            System.AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
            LoadAssembliesFromResources();
            RunInstance();
        }
        catch (FileNotFoundException FileNotFoundEx) {
            string AppName = "\"" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + "\" Version \"" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + "\"";
            string AssemblyAccessExceptionCaption = "Unvollständige Installation";
            string AssemblyAccessExceptionText = string.Format("Die für die Anwendung {0} erforderliche Laufzeitbibliothek wurde nicht gefunden:\r\n\r\n{1}\r\n\r\nDetails:\r\n{2}", AppName, FileNotFoundEx.Message, FileNotFoundEx.StackTrace);
            MessageBox.Show(AssemblyAccessExceptionText, AssemblyAccessExceptionCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        catch (Exception ex) {
            string AppName = "\"" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + "\" Version \"" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + "\"";
            string UnhandledExceptionCaption = string.Format("Schwerer Fehler in der Anwendung {0}", AppName);
            string UnhandledExceptionText = string.Format("In der Anwendung {0} ist ein schwerer Fehler aufgetreten:\r\n{1}\r\n\r\nStackTrace:\r\n{2}", AppName, ex.Message, ex.StackTrace);
            MessageBox.Show(UnhandledExceptionText, UnhandledExceptionCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
